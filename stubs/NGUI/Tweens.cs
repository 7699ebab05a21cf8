// Stand-in for the NGUI toolkit: a small working replacement of the UI members the client's scripts call. Not NGUI's code.
// Tweens: while enabled (on an active object) the factor moves by deltaTime / duration each frame, forward or
// back; the value follows from + (to - from) * factor. On reaching the end the tween switches itself off and
// runs its onFinished list once.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    float mFactor;
    bool mForward = true;

    public float tweenFactor
    {
        get => mFactor;
        set => mFactor = Mathf.Clamp01(value);
    }

    protected abstract void Sample(float factor);

    void Update()
    {
        float step = duration > 0f ? Time.deltaTime / duration : 1f;
        mFactor += mForward ? step : -step;
        bool finished = false;
        if (mForward && mFactor >= 1f - 1e-5f) { mFactor = 1f; finished = true; }
        else if (!mForward && mFactor <= 1e-5f) { mFactor = 0f; finished = true; }
        Sample(mFactor);
        if (!finished) return;
        enabled = false;
        EventDelegate.Execute(onFinished);
    }

    public void PlayForward() => Play(true);
    public void PlayReverse() => Play(false);

    void Play(bool forward)
    {
        mForward = forward;
        enabled = true;
    }

    // Back to the start of the current direction (0 forward, 1 reverse), applied at once.
    public void ResetToBeginning()
    {
        mFactor = mForward ? 0f : 1f;
        Sample(mFactor);
    }

    public void SetOnFinished(EventDelegate.Callback del) => EventDelegate.Set(onFinished, del);
    public void AddOnFinished(EventDelegate.Callback del) => EventDelegate.Add(onFinished, del);
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Sample(float factor) => transform.localPosition = from + (to - from) * factor;
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void Sample(float factor) => transform.localScale = from + (to - from) * factor;
}

// Fades the UIWidget on its object, or else its UIPanel.
public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void Sample(float factor)
    {
        float a = from + (to - from) * factor;
        var widget = GetComponent<UIWidget>();
        if (widget != null) { widget.alpha = a; return; }
        var panel = GetComponent<UIPanel>();
        if (panel != null) panel.alpha = a;
    }
}
