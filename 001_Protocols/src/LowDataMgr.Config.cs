/// <summary>
/// The config table, Resources/LowData/Config.json: one tuning value per key.
/// </summary>
public static partial class LowDataMgr
{
    /// <summary>The value of this config key, or 0 when the table has no such key.</summary>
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
