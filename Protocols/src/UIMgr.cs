using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens screens from their view files (Resources "UI/name") under one UI root and keeps them as
/// a stack: the last one opened is the first UI, and Prev goes back from it.
/// </summary>
public partial class UIMgr : Immortal<UIMgr>
{
    GameObject root;
    List<UIBasePanel> stack = new List<UIBasePanel>();

    public GameObject Root
    {
        get
        {
            if (root == null)
                root = new GameObject("UIRoot");
            return root;
        }
    }

    public static GameObject Open(string name, params object[] args)
    {
        return instance.OpenUI(name, args);
    }

    GameObject OpenUI(string name, object[] args)
    {
        GameObject template = Resources.Load("UI/" + name) as GameObject;
        if (template == null)
        {
            Debug.LogError("UIMgr.Open: no view file for " + name);
            return null;
        }
        // The asset bar over the screens is there once: opening it again gives the open one.
        Transform bar = Root.transform.Find(template.name);
        if (template.GetComponent<AssetInfoPanel>() != null && bar != null)
            return bar.gameObject;
        GameObject go = Object.Instantiate(template, Root.transform);
        go.name = name.Substring(name.LastIndexOf('/') + 1);
        UIBasePanel panel = go.GetComponent<UIBasePanel>();
        if (panel != null)
        {
            panel.uiName = name;
            panel.parameters = args ?? new object[0];
            stack.Remove(panel);
            stack.Add(panel);
            panel.Init();
            panel.LateInit();
        }
        return go;
    }

    public static GameObject GetUI(string name)
    {
        UIBasePanel panel = instance.stack.FindLast(p => p != null && p.uiName == name);
        return panel == null ? null : panel.gameObject;
    }

    public UIBasePanel GetFirstUI()
    {
        stack.RemoveAll(p => p == null);
        return stack.Count == 0 ? null : stack[stack.Count - 1];
    }

    public void Remove(UIBasePanel panel)
    {
        stack.Remove(panel);
    }

    /// <summary>The back key: the first UI decides what going back means.</summary>
    public void Prev()
    {
        UIBasePanel first = GetFirstUI();
        if (first != null)
            first.Prev();
    }

    /// <summary>Goes back for real: closes the first UI and shows the one beneath it.</summary>
    public void SetPrev()
    {
        UIBasePanel first = GetFirstUI();
        if (first == null)
            return;
        first.Close();
        UIBasePanel next = GetFirstUI();
        if (next != null)
            next.Show();
    }
}
