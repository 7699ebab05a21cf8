using System.Collections.Generic;

/// <summary>
/// What the web API requests read of the player or clear before a fresh list is asked for.
/// </summary>
public partial class NetData
{
    /// <summary>A post on the guild board.</summary>
    public class GuildBoardData
    {
    }

    /// <summary>How the next guild war attack ticket is paid; 0 (the default) is not paid with rubies.</summary>
    public enum GuildWarPaidType
    {
        PAID = 1,
    }

    /// <summary>The device's advertising id; empty while there is none.</summary>
    public string GoogleAdId = string.Empty;

    /// <summary>The device's phone number; empty while unknown.</summary>
    public string PhoneNumber = string.Empty;

    /// <summary>The guild board posts read so far.</summary>
    public List<GuildBoardData> GuildBoardList = new List<GuildBoardData>();

    public GuildWarPaidType GuildWarTicketPaidRuby;
}
