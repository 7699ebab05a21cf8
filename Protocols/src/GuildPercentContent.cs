using System;
using UnityEngine;

/// <summary>
/// A row of the guild ranking on the guild war camps screen: rank, guild name and the share of its
/// member limit (Guild_JoinLimit) standing in the territory's camps. The own guild's row has no
/// RankData and shows the own guild's place in NetData.GuildWarRankList ("-" when it is not there).
/// A click on the row calls back with it.
/// </summary>
public class GuildPercentContent : MonoBehaviour
{
    public UILabel RankLabel;
    public UILabel NameLabel;
    public UILabel PercentLabel;
    public GameObject MineMark;

    public NetData.GuildWarRankData RankData;

    public void GuildPercentSetting(GuildWarCampsPanel panel, Action<GuildPercentContent> onClick, bool mine, NetData.GuildWarRankData rankData = null, int rank = 0)
    {
        NetData net = Immortal<NetData>.instance;
        RankData = mine ? null : rankData;
        gameObject.name = "Rank" + rank;

        NetData.GuildWarRankData shown = rankData;
        if (mine)
        {
            int at = net.GuildWarRankList.FindIndex(r => r.guild_gsn == net.userInfo.join_guild_gsn);
            shown = at < 0 ? null : net.GuildWarRankList[at];
            RankLabel.text = at < 0 ? "-" : (at + 1).ToString();
            NameLabel.text = net.MyGuildInfoData.guildData.guild_name;
        }
        else
        {
            RankLabel.text = rank.ToString();
            NameLabel.text = rankData.guild_name;
        }
        float share = shown == null ? 0f : shown.occupy_cnt / LowDataMgr.GetConfigValue("Guild_JoinLimit");
        PercentLabel.text = string.Format("{0}%", (int)(share * 100));
        MineMark.SetActive(mine || rankData.guild_gsn == net.userInfo.join_guild_gsn);

        UIEventListener.Get(gameObject).onClick = go => onClick(this);
    }
}
