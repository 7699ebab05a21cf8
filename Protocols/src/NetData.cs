using System.Collections.Generic;

/// <summary>
/// What the client knows of the player: filled from the servers' replies and read by the screens.
/// The members each part of the client uses stand in the NetData.*.cs files beside this one.
/// </summary>
public partial class NetData : Immortal<NetData>
{
    public class UserInfo
    {
        public uint gold;
        public uint free_cash;
        public uint heart;
        public uint honor_point;
        public uint energy;
        public uint account_exp;
        public uint join_guild_gsn;
    }

    public class AccountInfo
    {
        public string nickname;
    }

    public class GuildData
    {
        public uint guild_gsn;
        public string guild_name;
        public uint GuildLevel;
    }

    public class GuildDonationHistory
    {
    }

    public partial class GuildInfoData
    {
        public GuildData guildData = new GuildData();
        public List<GuildDonationHistory> donationHistoryList = new List<GuildDonationHistory>();
    }

    public UserInfo userInfo = new UserInfo();
    public AccountInfo accountinfo = new AccountInfo();
    public uint AccountGsn;
    public string Nickname;
    public GuildInfoData MyGuildInfoData = new GuildInfoData();

    /// <summary>True while the player has joined no guild.</summary>
    public static bool EmptyGuild
    {
        get { return instance.userInfo.join_guild_gsn == 0; }
    }
}
