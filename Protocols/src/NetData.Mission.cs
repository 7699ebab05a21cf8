using System.Collections.Generic;

/// <summary>The player's quests, and the account level the missions read.</summary>
public partial class NetData
{
    public class QuestData
    {
        public uint quest_id;
        public int quest_type;
        public uint quest_progress;
        public long quest_complete_dt;
        /// <summary>1 once the quest's reward has been received.</summary>
        public int is_complete;
        /// <summary>Sort order, from the quest table.</summary>
        public int array;

        public bool IsComplete
        {
            get { return is_complete != 0; }
        }
    }

    /// <summary>The player's quests, by quest id.</summary>
    public Dictionary<uint, QuestData> QuestDic = new Dictionary<uint, QuestData>();

    /// <summary>The account's level, from its experience.</summary>
    public byte UserLevel
    {
        get { return DataManager.GetAccountLevel(userInfo.account_exp); }
    }
}
