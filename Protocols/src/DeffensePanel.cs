using UnityEngine;

/// <summary>The defence deck screen: one tab for each kind of defence deck; SetTabIdx shows one.</summary>
public class DeffensePanel : UIBasePanel
{
    public GameObject[] Tabs;

    /// <summary>Shows tab idx and hides the others.</summary>
    public void SetTabIdx(int idx)
    {
        for (int i = 0; i < Tabs.Length; i++)
            Tabs[i].SetActive(i == idx);
    }
}
