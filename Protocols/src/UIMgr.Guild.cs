using System;

/// <summary>UIMgr for the guild war screens: Unix time as a date.</summary>
public partial class UIMgr
{
    /// <summary>The moment sec seconds after 1970-01-01 00:00 UTC, in UTC.</summary>
    public static DateTime UnixTimeToDateTime(ulong sec)
    {
        return DateTimeOffset.FromUnixTimeSeconds((long)sec).UtcDateTime;
    }
}
