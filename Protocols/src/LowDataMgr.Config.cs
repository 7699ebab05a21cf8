/// <summary>The config table (Resources/LowData/Config.json): named numbers that tune the game.</summary>
public static partial class LowDataMgr
{
    /// <summary>The value named key; 0 when there is no such row.</summary>
    public static float GetConfigValue(string key)
    {
        ConfigLowData.DataInfo row = Table<ConfigLowData.DataInfo>("Config").Find(d => d.key == key);
        return row == null ? 0f : row.value;
    }
}

public class ConfigLowData
{
    public class DataInfo
    {
        public string key;
        public float value;
    }
}
