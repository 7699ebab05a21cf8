using System.Collections.Generic;

/// <summary>What the guild match knows: the player's attack deck, the defending deck and its guild.</summary>
public partial class NetData
{
    /// <summary>A guild defence deck: the units (pc gsn) of rounds 1 (slots 1-3), 2 (4-6) and 3 (7-9).</summary>
    public class GuildDeckInfo
    {
        public uint guild_pc_gsn_1, guild_pc_gsn_2, guild_pc_gsn_3;
        public uint guild_pc_gsn_4, guild_pc_gsn_5, guild_pc_gsn_6;
        public uint guild_pc_gsn_7, guild_pc_gsn_8, guild_pc_gsn_9;
    }

    /// <summary>A reward a match gives.</summary>
    public class GachaData
    {
    }

    /// <summary>The rewards of one card draw.</summary>
    public class GachaDataGroup
    {
    }

    /// <summary>The player's guild match deck: the units (pc gsn), three a round in round order.</summary>
    public List<uint> GuildDeckList = new List<uint>();
    /// <summary>The deck defending against the player's guild match.</summary>
    public GuildDeckInfo guildTargetDeffenseDeckInfo = new GuildDeckInfo();
    /// <summary>The name of the guild camping on the land the player attacks.</summary>
    public static string GW_CamperName;
}
