using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What the stage map, the raid screen and the unit slots read: stage clears and the chosen
/// difficulty, the hot time, raid tickets and energy with their refill timers, the secret
/// dungeon's opening, and the player's units. Timer moments are on the engine clock (Time.time);
/// the hot time's are Unix seconds.
/// </summary>
public partial class NetData
{
    public class StageClearData
    {
        public uint stage_id;
        /// <summary>0 when the stage was played but not cleared.</summary>
        public uint clear_rank;
    }

    /// <summary>A hot time (bonus period) between two moments, in Unix seconds.</summary>
    public class HotTimeData
    {
        public int ver;
        public long start_time;
        public long end_time;

        /// <summary>Shows icon while the hot time is on, hides it otherwise.</summary>
        public void Active(UISprite icon)
        {
            long now = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            icon.gameObject.SetActive(start_time <= now && now < end_time);
        }
    }

    /// <summary>The secret dungeon's opening: it can be entered until EndTime.</summary>
    public class AncientPoint
    {
        public float EndTime;

        public bool Active()
        {
            return Time.time < EndTime;
        }
    }

    public List<StageClearData> StageClearList = new List<StageClearData>();
    /// <summary>The single-play difficulty: 1 or 2.</summary>
    public byte SingleStageLevel = 1;
    public HotTimeData hot_time_ver;

    public eRaidType curRaidType = eRaidType.Raid;
    public uint RaidTicket;
    public uint RaidMax;
    /// <summary>When the next raid ticket comes.</summary>
    public float RaidTicketChargeTime;
    public uint EnergyMax;
    /// <summary>When the next energy point comes.</summary>
    public float EnergyChargeTime;
    public AncientPoint m_AncientPoint = new AncientPoint();

    public uint Energy
    {
        get { return userInfo.energy; }
    }

    /// <summary>Time left until the next raid ticket, as mm:ss.</summary>
    public string RaidTicketTime
    {
        get { return TimeLeft(RaidTicketChargeTime); }
    }

    /// <summary>Time left until the next energy point, as mm:ss.</summary>
    public string EnergyTime
    {
        get { return TimeLeft(EnergyChargeTime); }
    }

    static string TimeLeft(float at)
    {
        int seconds = (int)System.Math.Ceiling(System.Math.Max(0f, at - Time.time));
        return string.Format("{0:00}:{1:00}", seconds / 60, seconds % 60);
    }
}
