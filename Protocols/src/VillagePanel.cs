using UnityEngine;

/// <summary>The village screen; here, its mission notice.</summary>
public partial class VillagePanel : UIBasePanel
{
    public enum eVillage
    {
        BuildMenu = 1,
    }

    public GameObject MissionNotice;

    /// <summary>Shows the mission notice while any mission is finished and not received.</summary>
    public void MissionUIRefresh()
    {
        bool any = false;
        foreach (NetData.QuestData quest in Immortal<NetData>.instance.QuestDic.Values)
        {
            QuestLowData.DataInfo info = LowDataMgr.GetQuestData(quest.quest_id);
            if (info != null && info.tutorial == 0 && quest.quest_progress >= info.flagValue02 && !quest.IsComplete)
                any = true;
        }
        MissionNotice.SetActive(any);
    }
}
