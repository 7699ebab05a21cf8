using System.Collections.Generic;
using UnityEngine;

/// <summary>The raids of the open raid type (Resources/LowData/Raid.json), one entry each, the selected one marked.</summary>
public class RaidList : MonoBehaviour
{
    public UIGrid grid;
    /// <summary>An inactive entry with a Label and a Select mark, cloned for each raid.</summary>
    public GameObject itemTemplate;

    List<GameObject> items = new List<GameObject>();

    /// <summary>Lists the raids of NetData.curRaidType and selects entry select.</summary>
    public void ShowList(int select)
    {
        foreach (GameObject item in items)
            Destroy(item);
        items.Clear();
        RaidPanel.SelectIdx = select;

        List<RaidLowData.DataInfo> raids = LowDataMgr.Table<RaidLowData.DataInfo>("Raid").FindAll(r => r.type == Immortal<NetData>.instance.curRaidType);
        for (int i = 0; i < raids.Count; i++)
        {
            GameObject item = NGUITools.AddChild(grid.gameObject, itemTemplate);
            item.name = "Raid" + i;
            item.SetActive(true);
            item.transform.Find("Label").GetComponent<UILabel>().text = LowDataMgr.GetLocale(raids[i].name).title;
            item.transform.Find("Select").gameObject.SetActive(i == select);
            items.Add(item);
        }
        grid.repositionNow = true;
    }
}

/// <summary>The difficulties of the selected raid.</summary>
public class RaidDiffList : MonoBehaviour
{
}

public class RaidLowData
{
    public class DataInfo
    {
        public uint id;
        public eRaidType type;
        /// <summary>Locale id of the raid's name.</summary>
        public uint name;
    }
}
