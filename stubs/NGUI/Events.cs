// Stand-in for the NGUI toolkit: a small working replacement of the UI members the client's scripts call. Not NGUI's code.
// Input: UIEventListener, UIButton, EventDelegate, UICamera, and NGUIEvents, which the program's start uses to click or press an object.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    readonly Callback mCallback;

    public EventDelegate(Callback call) { mCallback = call; }

    public void Execute() { if (mCallback != null) mCallback(); }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (var d in list.ToArray()) if (d != null) d.Execute();
    }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        list.Clear();
        return Add(list, callback);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        var d = new EventDelegate(callback);
        list.Add(d);
        return d;
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);

    public VoidDelegate onClick;
    public BoolDelegate onPress;

    void OnClick() { if (onClick != null) onClick(gameObject); }
    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }

    // The object's listener, added if it has none.
    public static UIEventListener Get(GameObject go)
    {
        var listener = go.GetComponent<UIEventListener>();
        return listener != null ? listener : go.AddComponent<UIEventListener>();
    }
}

public class UIButton : MonoBehaviour
{
    // A button that is not enabled takes no clicks or presses at all.
    public bool isEnabled = true;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    void OnClick() { if (enabled) EventDelegate.Execute(onClick); }
}

public class UICamera : MonoBehaviour
{
    static readonly List<UICamera> cameras = new List<UICamera>();

    // The Camera beside the first UI camera.
    public static Camera mainCamera
    {
        get
        {
            foreach (var c in cameras)
            {
                if (c == null) continue;
                var cam = c.GetComponent<Camera>();
                if (cam != null) return cam;
            }
            return null;
        }
    }

    // Input is blocked when UI cameras exist and none of them is enabled and active.
    internal static bool InputBlocked
    {
        get
        {
            bool any = false;
            foreach (var c in cameras)
            {
                if (c == null) continue;
                any = true;
                if (c.enabled && c.gameObject.activeInHierarchy) return false;
            }
            return any;
        }
    }

    void Awake() { cameras.Add(this); }
    void OnDestroy() { cameras.Remove(this); }
}

// Fires NGUI's messages on an object, as a touch would: OnClick() / OnPress(bool) on every MonoBehaviour on it
// (so its UIEventListener, its UIButton's onClick delegates and the scripts' own handlers all run).
// Returns false when nothing was sent: the object is missing or inactive, its UIButton is not enabled,
// or input is blocked (every UICamera disabled).
public static class NGUIEvents
{
    public static bool Click(GameObject go) => Send(go, "OnClick", null);

    public static bool Press(GameObject go, bool pressed) => Send(go, "OnPress", new object[] { pressed });

    static bool Send(GameObject go, string message, object[] args)
    {
        if (go == null || !go.activeInHierarchy || UICamera.InputBlocked) return false;
        var button = go.GetComponent<UIButton>();
        if (button != null && !button.isEnabled) return false;
        var paramTypes = args == null ? System.Type.EmptyTypes : new[] { typeof(bool) };
        foreach (var mb in go.GetComponentsInChildren<MonoBehaviour>(true))
        {
            if (mb.gameObject != go || mb == null) continue;
            MethodInfo m = null;
            for (var t = mb.GetType(); t != null && t != typeof(MonoBehaviour) && m == null; t = t.BaseType)
                m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, paramTypes, null);
            if (m == null) continue;
            try { m.Invoke(mb, args); }
            catch (TargetInvocationException e) { Debug.LogError(message + " on " + go.name + " failed: " + (e.InnerException ?? e)); }
        }
        return true;
    }
}
