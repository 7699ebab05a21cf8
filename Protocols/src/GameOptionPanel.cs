using UnityEngine;

/// <summary>
/// The option screen, opened at a tab and a page of it (UIMgr.GoToGameOption): Tabs[tab] shows,
/// and among its children only the page numbered category.
/// </summary>
public class GameOptionPanel : UIBasePanel
{
    public GameObject[] Tabs;
    public GameObject CloseBtn;

    public override void Init()
    {
        base.Init();
        UIEventListener.Get(CloseBtn).onClick = sender => Close();
    }

    public override void LateInit()
    {
        base.LateInit();
        int tab = (int)parameters[0];
        int category = (int)parameters[1];
        for (int i = 0; i < Tabs.Length; i++)
        {
            Tabs[i].SetActive(i == tab);
            for (int p = 0; p < Tabs[i].transform.childCount; p++)
                Tabs[i].transform.GetChild(p).gameObject.SetActive(p == category);
        }
    }
}
