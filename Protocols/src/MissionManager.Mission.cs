using System;
using System.Collections.Generic;

/// <summary>
/// Which quests run today, and getting the quests that open as the account levels up or as quests
/// are claimed.
/// </summary>
public partial class MissionManager
{
    /// <summary>True when the quest runs today (its day is 0, or today's weekday).</summary>
    public static bool DayCheck(QuestLowData.DataInfo questinfo)
    {
        int today = ((int)DateTime.Now.DayOfWeek + 6) % 7 + 1;
        return questinfo.day == 0 || questinfo.day == today;
    }

    /// <summary>
    /// Asks the server for the quests that account level level opens (acceptType 1, acceptValue at
    /// most level, running today) and the player does not have yet, then calls callback with the
    /// reply; with none to ask for, calls it with null.
    /// </summary>
    public static void AccountLevelQuestCheck(byte level, NetCallBack callback)
    {
        AddQuests(q => q.acceptType == 1 && q.acceptValue <= level, callback);
    }

    /// <summary>
    /// Asks the server for the quests that claiming questId opens (acceptType 2, acceptValue
    /// questId, running today) and the player does not have yet, then calls callback.
    /// </summary>
    public static void NextMissionCheck(uint questId, Action callback)
    {
        AddQuests(q => q.acceptType == 2 && q.acceptValue == questId, json => callback());
    }

    /// <summary>Sends P_QUEST_ADD for the matching quests; on ecode "0" they join QuestDic, not started.</summary>
    static void AddQuests(Predicate<QuestLowData.DataInfo> opens, NetCallBack callback)
    {
        Dictionary<uint, NetData.QuestData> mine = Immortal<NetData>.instance.QuestDic;
        List<QuestLowData.DataInfo> quests = LowDataMgr.Table<QuestLowData.DataInfo>("Quest")
            .FindAll(q => opens(q) && !mine.ContainsKey(q.questId) && DayCheck(q));
        if (quests.Count == 0)
        {
            callback(null);
            return;
        }

        List<uint> ids = quests.ConvertAll(q => q.questId);
        Singleton<WebSender>.instance.P_QUEST_ADD(ids, ids.ConvertAll(id => 0u), json =>
        {
            if ((string)json["ecode"] == "0")
            {
                foreach (QuestLowData.DataInfo q in quests)
                    mine[q.questId] = new NetData.QuestData { quest_id = q.questId, quest_type = q.questType, array = q.array };
            }
            callback(json);
        });
    }
}
