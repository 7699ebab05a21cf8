/// <summary>
/// The quest table, Resources/LowData/Quest.json: one row per quest.
/// </summary>
public static partial class LowDataMgr
{
    /// <summary>The quest's row, or null when the table has no such quest.</summary>
    public static QuestLowData.DataInfo GetQuestData(uint questId)
    {
        return Table<QuestLowData.DataInfo>("Quest").Find(d => d.questId == questId);
    }
}

public class QuestLowData
{
    public class DataInfo
    {
        public uint questId;
        public int questType;
    }
}

/// <summary>The kinds of quest, as the quest table's questType numbers them.</summary>
public enum QuestType
{
    DAILY = 2,
}
