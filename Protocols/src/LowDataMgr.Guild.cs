/// <summary>
/// The guild tables: GuildLand.json (the territories of the guild war), GuildLevel.json (the buffs of
/// each guild level) and StoreGuild.json (the buffs sold in the guild store).
/// </summary>
public static partial class LowDataMgr
{
    /// <summary>The guild store offer's row, or null.</summary>
    public static StoreGuildLowData.DataInfo GetStoreGuildData(uint id)
    {
        return Table<StoreGuildLowData.DataInfo>("StoreGuild").Find(d => d.id == id);
    }

    /// <summary>The row of guild level level, or null.</summary>
    public static GuildLowData.LevelDataInfo GetGuildLevelData(ushort level)
    {
        return Table<GuildLowData.LevelDataInfo>("GuildLevel").Find(d => d.level == level);
    }

    /// <summary>
    /// The buff a territory of type gives its holder: buffClassType its kind ("Atk", "Def", "Hp"),
    /// stackStr the kind's name (locale 5686-5688) and stackVal addValue in percent. A type with no
    /// buff leaves all three as they are.
    /// </summary>
    public static void GuildLandPropertyBuffSetting(byte type, uint addValue, ref string buffClassType, ref string stackStr, ref int stackVal)
    {
        string[] kinds = { "Atk", "Def", "Hp" };
        if (type < 1 || type > kinds.Length)
            return;
        buffClassType = kinds[type - 1];
        stackStr = GetLocale(5685 + type).title;
        stackVal = (int)addValue;
    }
}

public class GuildLowData
{
    /// <summary>A territory: its name (locale: title and desc), the sapphires it gives a day, its buff type and value.</summary>
    public class LandDataInfo
    {
        public uint index;
        public uint name;
        public uint gSapphire;
        public byte type;
        public uint addValue;
    }

    /// <summary>A guild level's buffs, as fractions (0.055 is 5.5 %).</summary>
    public class LevelDataInfo
    {
        public ushort level;
        public float gbuffAtk;
        public float gbuffDef;
        public float gbuffHp;
    }
}

public class StoreGuildLowData
{
    /// <summary>A guild store buff: its type (11 attack, 12 HP, 13 defence) and value (1/1000000).</summary>
    public class DataInfo
    {
        public uint id;
        public byte buffType;
        public uint value;
    }
}
