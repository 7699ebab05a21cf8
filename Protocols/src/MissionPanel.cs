using UnityEngine;

/// <summary>
/// The mission screen: one tab of missions (MissionList) and the receive-all button, which shows
/// how many missions are ready to receive. parameters[0]: the tab, the quest type it lists (1
/// normal, 2 guild master, 5 guild; 1 when not given). Opened at the guild tab it is the guild's
/// mission screen.
/// </summary>
public class MissionPanel : UIBasePanel
{
    public MissionList missionList;
    public GameObject ReceiveBtn;
    public UILabel ReceiveCountLabel;
    /// <summary>True on the guild's mission screen: receive-all takes guild quests (type 5), otherwise types 1 and 2.</summary>
    public bool isGuildMission;

    public override void Init()
    {
        base.Init();
        missionList.Init(this);
    }

    public override void LateInit()
    {
        base.LateInit();
        int type = parameters.Length > 0 ? (int)parameters[0] : 1;
        isGuildMission = type == 5;
        missionList.ShowList(type);
    }

    /// <summary>Shows on the receive-all button how many of the screen's missions are finished and not received; hidden at none.</summary>
    public void MissionCountCheck()
    {
        int count = 0;
        foreach (NetData.QuestData quest in Immortal<NetData>.instance.QuestDic.Values)
        {
            QuestLowData.DataInfo info = LowDataMgr.GetQuestData(quest.quest_id);
            if (info == null || info.tutorial != 0 || !MissionManager.DayCheck(info))
                continue;
            bool ours = isGuildMission ? info.questType == 5 : info.questType == 1 || info.questType == 2;
            if (ours && quest.quest_progress >= info.flagValue02 && !quest.IsComplete)
                count++;
        }
        ReceiveCountLabel.text = count.ToString();
        ReceiveCountLabel.gameObject.SetActive(count > 0);
    }
}
