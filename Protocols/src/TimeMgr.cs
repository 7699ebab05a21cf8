using System;

/// <summary>The game's clock.</summary>
public class TimeMgr : Immortal<TimeMgr>
{
    /// <summary>Now on the game clock (NetData.GameTimeSec), in UTC.</summary>
    public DateTime GetNowDateTime()
    {
        return UIMgr.UnixTimeToDateTime((ulong)NetData.GameTimeSec);
    }
}
