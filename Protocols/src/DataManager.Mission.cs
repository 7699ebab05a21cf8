/// <summary>The account's level, from the account experience table (Resources/LowData/AccountExp.json).</summary>
public static partial class DataManager
{
    /// <summary>The highest level whose total experience exp reaches; 1 at least.</summary>
    public static byte GetAccountLevel(uint exp)
    {
        byte level = 1;
        foreach (AccountLevelLowData.ExpInfo row in LowDataMgr.Table<AccountLevelLowData.ExpInfo>("AccountExp"))
            if (row.exp <= exp && row.level > level)
                level = row.level;
        return level;
    }
}

public class AccountLevelLowData
{
    public class ExpInfo
    {
        public byte level;
        /// <summary>The total experience the level needs.</summary>
        public uint exp;
    }
}
