using UnityEngine;

/// <summary>
/// The reward screen of a mission row: the mission's title, text and rewards, as
/// MissionCompletePanel shows them, and a receive button while the mission can be received.
/// parameters: the row (MissionContent), whether it can be received (bool), and what to call once
/// it is (EventDelegate.Callback, or null).
/// </summary>
public class MissionRewardPanel : MissionCompletePanel
{
    public GameObject ReceiveBtn;

    MissionContent row;
    EventDelegate.Callback received;

    public override void Init()
    {
        base.Init();
        UIEventListener.Get(ReceiveBtn).onClick = OnClickReceive;
    }

    public override void LateInit()
    {
        row = (MissionContent)parameters[0];
        ReceiveBtn.SetActive((bool)parameters[1]);
        received = (EventDelegate.Callback)parameters[2];
        parameters = new object[] { row, row.questData.quest_id };
        base.LateInit();
    }

    /// <summary>
    /// Claims the mission (P_QUEST_CLEAR). On ecode "0" the player's quest counts as received, the
    /// screen closes, the reward toast shows (then the level-up popup if the account levelled up),
    /// the quests the claim opens are asked for, and then received is called.
    /// </summary>
    void OnClickReceive(GameObject sender)
    {
        uint questId = row.questData.quest_id;
        byte prevLv = Immortal<NetData>.instance.UserLevel;
        Singleton<WebSender>.instance.P_QUEST_CLEAR(questId, json =>
        {
            if ((string)json["ecode"] != "0")
                return;
            NetData.QuestData quest;
            if (Immortal<NetData>.instance.QuestDic.TryGetValue(questId, out quest))
                quest.is_complete = 1;
            Close();
            MissionConfirmPanel toast = UIMgr.Open("Mission/MissionConfirmPanel").GetComponent<MissionConfirmPanel>();
            toast.Init(LowDataMgr.GetLocale(4100).desc, row);
            if (prevLv < Immortal<NetData>.instance.UserLevel)
                toast.callBackLevelup = () => UIMgr.Open("Popup/LevelupPanel");
            MissionManager.NextMissionCheck(questId, () =>
            {
                if (received != null)
                    received();
            });
        });
    }
}
