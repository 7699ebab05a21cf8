using System.Collections.Generic;

/// <summary>
/// The quest table, Resources/LowData/Quest.json: one row per quest; and the quests' text,
/// Resources/LowData/QuestLocale.json.
/// </summary>
public static partial class LowDataMgr
{
    /// <summary>The quest's row, or null when the table has no such quest.</summary>
    public static QuestLowData.DataInfo GetQuestData(uint questId)
    {
        return Table<QuestLowData.DataInfo>("Quest").Find(d => d.questId == questId);
    }

    /// <summary>Every quest row, by quest id.</summary>
    public static Dictionary<uint, QuestLowData.DataInfo> GetQuestDatas()
    {
        Dictionary<uint, QuestLowData.DataInfo> quests = new Dictionary<uint, QuestLowData.DataInfo>();
        foreach (QuestLowData.DataInfo row in Table<QuestLowData.DataInfo>("Quest"))
            quests[row.questId] = row;
        return quests;
    }

    /// <summary>The quest's name and text, or null when there is none.</summary>
    public static LocaleLowData.QuestInfo GetQuestLocale(uint questId)
    {
        return Table<LocaleLowData.QuestInfo>("QuestLocale").Find(d => d.questId == questId);
    }
}

public class QuestLowData
{
    public class DataInfo
    {
        public uint questId;
        public int questType;
        /// <summary>How the quest opens: 1 at account level acceptValue, 2 once quest acceptValue is claimed, 3 guild quests from account level acceptValue.</summary>
        public int acceptType;
        public uint acceptValue;
        /// <summary>The progress that finishes the quest.</summary>
        public uint flagValue02;
        /// <summary>Non-zero for tutorial quests, which the mission list leaves out.</summary>
        public int tutorial;
        /// <summary>Sort order among quests not received yet.</summary>
        public int array;
        /// <summary>The weekday the quest runs on: 0 every day, 1 (Monday) to 7 (Sunday) that day only.</summary>
        public int day;
        public uint rewardExp;
        public uint rewardGold;
        public uint rewardRuby;
        public uint rewardItem;
        public uint rewardItemCount;
        public uint rewardEnergy;
        public uint rewardGExp;
        /// <summary>Mail rewards: mail ids as text; null when there are none.</summary>
        public TextList mailIdx;
    }

    public class TextList
    {
        public List<string> list = new List<string>();
    }
}

public partial class LocaleLowData
{
    public class QuestInfo
    {
        public uint questId;
        public string questName;
        public string text;
    }
}

/// <summary>The kinds of quest, as the quest table's questType numbers them.</summary>
public enum QuestType
{
    DAILY = 2,
}
