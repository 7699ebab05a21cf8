/*
 * Loads each table on first use from Resources.Root/LowData/name.json and caches the list by name,
 * so later lookups in the other LowDataMgr files reuse it. A missing file gives an empty list, so
 * their Find calls return null.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;

/// <summary>
/// The game's fixed data tables ("low data"), read once each from Resources/LowData/name.json:
/// a JSON array of rows.
/// </summary>
public static partial class LowDataMgr
{
    static Dictionary<string, object> tables = new Dictionary<string, object>();
    /// <summary>
    /// IncludeFields is needed because the row classes use public fields, not properties.
    /// </summary>
    static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true };

    public static List<T> Table<T>(string name)
    {
        object table;
        if (!tables.TryGetValue(name, out table))
        {
            string path = Path.Combine(Resources.Root, "LowData", name + ".json");
            // A missing file is cached as an empty list and never checked again.
            table = File.Exists(path) ? JsonSerializer.Deserialize<List<T>>(File.ReadAllText(path), options) : new List<T>();
            tables[name] = table;
        }
        // Each name must always be asked for with the same T, or this cast throws.
        return (List<T>)table;
    }

    public static LocaleLowData.DataInfo GetLocale(uint id)
    {
        return Table<LocaleLowData.DataInfo>("Locale").Find(d => d.id == id);
    }

    public static LocaleLowData.DataInfo GetLocale(int id)
    {
        return GetLocale((uint)id);
    }
}

public partial class LocaleLowData
{
    public class DataInfo
    {
        public uint id;
        public string title;
        public string desc;
    }
}
