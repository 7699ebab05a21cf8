using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What the guild war screens read: the territory shown and its holder, the defence entries of the
/// territories, the guild ranking of a territory, the camps of the guild shown, the player's place
/// in the guild and the guild's buffs, and the game clock.
/// </summary>
public partial class NetData
{
    /// <summary>A territory held by a guild: since when, and the debuff its holder carries (1/10000 %).</summary>
    public class GuildDefenseTerritoryData
    {
        public uint guild_gsn;
        public string guild_name;
        public uint territory_id;
        public DateTime OccupationDT;
        public uint DebuffFactor;
    }

    /// <summary>A guild on a territory's ranking: how many of its members stand in the territory's camps.</summary>
    public class GuildWarRankData
    {
        public uint guild_gsn;
        public string guild_name;
        public uint occupy_cnt;
    }

    /// <summary>A guild buff bought in the guild store (store guild table id), good until expire_time (Unix seconds).</summary>
    public class GuildBuffData
    {
        public uint guild_buff_id;
        public long expire_time;

        public bool IsExpire
        {
            get { return expire_time <= GameTimeSec; }
        }
    }

    public partial class GuildInfoData
    {
        public List<GuildBuffData> guildBuffList = new List<GuildBuffData>();

        /// <summary>Whether the player leads the guild: its master or a sub-master.</summary>
        public bool IsManager
        {
            get
            {
                return MyGuildData.MyGuildMemberPos == GuildMemberPosition.Master
                    || MyGuildData.MyGuildMemberPos == GuildMemberPosition.SubMaster;
            }
        }
    }

    /// <summary>The player's membership in the guild.</summary>
    public class GuildMemberData
    {
        public GuildMemberPosition MyGuildMemberPos = GuildMemberPosition.member;
    }

    public static GuildMemberData MyGuildData = new GuildMemberData();

    /// <summary>The territory the guild war screens show, and its defence entry (null while nobody holds it).</summary>
    public static GuildLowData.LandDataInfo GW_LandInfo;
    public static GuildDefenseTerritoryData GW_DefLandData;

    /// <summary>Forgets the territory and the camper name the guild war screens shared.</summary>
    public static void GW_TempDataClear()
    {
        GW_LandInfo = null;
        GW_DefLandData = null;
        GW_CamperName = null;
    }

    static long serverTimeSec;
    static float serverTimeAt;

    /// <summary>
    /// The game clock in Unix seconds: the server's time as last set, moved on by the engine clock
    /// (Time.time) since then.
    /// </summary>
    public static long GameTimeSec
    {
        get { return serverTimeSec + (long)(Time.time - serverTimeAt); }
        set
        {
            serverTimeSec = value;
            serverTimeAt = Time.time;
        }
    }

    /// <summary>The camp (1, 2 or 3 of the territory) of each member of the guild shown who stands in one.</summary>
    public List<uint> CampIdList = new List<uint>();
    /// <summary>The guilds of the territory shown, best first.</summary>
    public List<GuildWarRankData> GuildWarRankList = new List<GuildWarRankData>();
    /// <summary>The held territories.</summary>
    public List<GuildDefenseTerritoryData> GuildWarDefenseList = new List<GuildDefenseTerritoryData>();
}
