/*
 * Tests open the guild war camps panel with a fixed land record and an optional holding-guild
 * record, then check what it draws from NetData, the requests it sends and the screens its buttons
 * open. The fixture's server records each request as a path and body pair, and an entry in its
 * Errors map makes that path fail. The constructor sets a game clock, the own guild, its buffs,
 * daily tickets, camp ids and the war rank list, so each assertion can be traced from those
 * values. Tests read Received.Count before an action and use Sent to keep only the requests that
 * action made, leaving out those from opening the panel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Job S8: the guild war camps screen from its view file, its requests going to the in-process stand-in
// web server (WebFixture). The stand-in's replies fill nothing, so each redraw shows the NetData a test set.
[Collection("client")]
public class GuildWarTests : IClassFixture<WebFixture>
{
    readonly WebFixture f;
    static NetData Net => Immortal<NetData>.instance;
    /// <summary>
    /// Every Open passes this one instance. The first test checks that NetData.GW_LandInfo is the
    /// same object, that gSapphire shows as "120" and that addValue shows as the "+5%" land buff.
    /// </summary>
    static readonly GuildLowData.LandDataInfo Land = new GuildLowData.LandDataInfo { index = 1, name = 5701, gSapphire = 120, type = 1, addValue = 5 };
    /// <summary>
    /// Each GameTimeSec value is set as an offset from this, so ticket countdowns can be read as
    /// hours, minutes and seconds.
    /// </summary>
    const long Day = 1765670400;                     // 2025-12-14 00:00 UTC

    public GuildWarTests(WebFixture f)
    {
        this.f = f;
        Engine.Reset();
        PlayerPrefs.Path = Path.GetTempFileName();
        // IClassFixture shares one fixture across all tests in the class, so failures set by one
        // test are cleared here.
        f.Server.Errors.Clear();
        // The clock is 13:20:05 after Day. The countdown shows 2h 39m 55s, so the next refill is
        // at 16:00. The last test also finds refills due at 00:00 and 08:00.
        NetData.GameTimeSec = Day + 13 * 3600 + 20 * 60 + 5;
        NetData.MyGuildData.MyGuildMemberPos = GuildMemberPosition.member;
        Net.Nickname = "kay";
        Net.userInfo.join_guild_gsn = 7;
        Net.MyGuildInfoData = new NetData.GuildInfoData { guildData = new NetData.GuildData { guild_gsn = 7, guild_name = "Iron Wolves", GuildLevel = 3 } };
        Net.MyGuildInfoData.guildBuffList.Add(new NetData.GuildBuffData { guild_buff_id = 9101, expire_time = Day + 86400 });
        // This buff expired at Day, before the clock, while 9101 runs until a day later.
        Net.MyGuildInfoData.guildBuffList.Add(new NetData.GuildBuffData { guild_buff_id = 9103, expire_time = Day });   // expired
        // Two free tickets and one bought refill. The icon theory below varies these two counts.
        Net.DailyTicketList = new List<NetData.DailyTicket> { new NetData.DailyTicket { daily_ticket_type = DailyTicketType.Guild, daily_ticket_cnt = 2, daily_ruby_cnt = 1 } };
        // Twelve ids: five are 1, three are 2 and four are 3. These give the camp counts 5, 3 and
        // 4. The own capture shows 40%, and the two-id list in the rank test shows 6%, so the
        // percentage is cut down to a whole number.
        Net.CampIdList = new List<uint> { 1, 1, 2, 3, 3, 3, 1, 2, 2, 1, 3, 1 };
        // The own guild's occupy count of 12 shows as 40% and guild 9's 15 as 50%, both in the
        // rank rows.
        Net.GuildWarRankList = new List<NetData.GuildWarRankData>
        {
            new NetData.GuildWarRankData { guild_gsn = 9, guild_name = "Red Hawks", occupy_cnt = 15 },
            new NetData.GuildWarRankData { guild_gsn = 7, guild_name = "Iron Wolves", occupy_cnt = 12 },
        };
        Net.GuildWarDefenseList = new List<NetData.GuildDefenseTerritoryData>();
    }

    /// <summary>
    /// Builds the record of the guild holding territory 1. By the first test, DebuffFactor 250000
    /// shows as 25%, and OccupationDT against the game clock shows as "Held 4 days".
    /// </summary>
    static NetData.GuildDefenseTerritoryData Held(uint gsn, string name) =>
        new NetData.GuildDefenseTerritoryData { guild_gsn = gsn, guild_name = name, territory_id = 1, OccupationDT = new DateTime(2025, 12, 10, 8, 0, 0), DebuffFactor = 250000 };
    /// <summary>
    /// A null holder opens the panel with "No holder" as the guild name.
    /// </summary>
    static GameObject Open(NetData.GuildDefenseTerritoryData held) => UIMgr.Open("GuildWarCampsPanel", Land, held);
    static void Frames(int n, float dt = 0.1f) { for (int i = 0; i < n; i++) Engine.Step(dt); }
    static GameObject At(GameObject root, string path) => root.transform.Find(path).gameObject;
    static string Text(GameObject root, string path) => At(root, path).GetComponent<UILabel>().text;
    /// <summary>
    /// Asserts that the click was handled, so a disabled or missing button fails here.
    /// </summary>
    static void Click(GameObject root, string path) => Assert.True(NGUIEvents.Click(At(root, path)));
    static GameObject Root => Immortal<UIMgr>.instance.Root;
    /// <summary>
    /// Skips the first from requests, so only those sent after the saved count remain.
    /// </summary>
    List<KeyValuePair<string, string>> Sent(int from) => f.Server.Received.Skip(from).ToList();
    static KeyValuePair<string, string> Req(string path, string body) => new KeyValuePair<string, string>(path, body);

    [Fact]
    public void S8_shows_territory_holder_rewards_buffs_capture_camps_ranks_and_tickets_with_the_countdown()
    {
        GameObject go = Open(Held(9, "Red Hawks"));
        Assert.Equal("Red Hawks", Text(go, "Top/GuildName"));
        Assert.Equal("Ashen Plains", Text(go, "Top/AreaName"));
        Assert.Equal("120", Text(go, "LandInfoGroup/SappV"));
        // Refreshing with DebuffFactor 0 and an occupation on Day gives "Held 0 days, debuff 0%",
        // which shows both values come from the record.
        Assert.Equal("Held 4 days, debuff 25%", Text(go, "LandInfoGroup/Debuff"));
        Assert.Equal("Guild buffs: ATK [00ff00]15[-]% HP 0% DEF 0%", Text(go, "LandInfoGroup/Buff"));
        Assert.Equal("Lv.3 buffs: ATK [00ff00]5.5[-]% DEF [00ff00]3.0[-]% HP [00ff00]4.0[-]%", Text(go, "LandInfoGroup/LvBuff"));
        Assert.Equal("Land buff: ATK +5%", Text(go, "LandInfoGroup/AreaBuff"));
        Assert.Equal("40%", Text(go, "Capture/CapperV"));
        Assert.Equal(0.4, (double)At(go, "Capture/CapSlider").GetComponent<UISlider>().value, 3);
        // Camp rows read the camp counts traced from CampIdList.
        Assert.Equal(new[] { "Camp 1 Red Hawks 5 in camp", "Camp 2 Red Hawks 3 in camp", "Camp 3 Red Hawks 4 in camp" },
            Enumerable.Range(0, 3).Select(i => string.Join(" ", new[] { "Name", "Holder", "Count" }.Select(l => Text(go, "CampList/CampGrid/Camp" + i + "/" + l)))));
        // Row 0 is the own guild, then come the ranked rows in list order. Guild 9 is ranked 1 and
        // the own guild 2, so the own guild appears twice.
        Assert.Equal(new[] { "2 Iron Wolves 40%", "1 Red Hawks 50%", "2 Iron Wolves 40%" },
            Enumerable.Range(0, 3).Select(i => string.Join(" ", new[] { "Rank", "Name", "Percent" }.Select(l => Text(go, "GuildList/GuildGrid/Rank" + i + "/" + l)))));
        // Eight further rows in the grid are left inactive.
        Assert.Equal(8, At(go, "GuildList/GuildGrid").transform.Cast<Transform>().Count(t => !t.gameObject.activeSelf));
        Assert.Equal(new[] { "-50", "-75", "-100" }, new[] { 4, 5, 6 }.Select(i => Text(go, "TicketGroup/Tic" + i + "/Label")));
        Assert.Equal("Next ticket in 2h 39m 55s", Text(go, "TicketGroup/GenTimer"));
        // The holder is another guild, so the ticket group and the attacking-guild name show and
        // the give-up button is hidden.
        Assert.True(At(go, "TicketGroup").activeSelf && At(go, "AtkGNameGroup").activeSelf && !At(go, "giveupBtn").activeSelf);
        Assert.Equal("Iron Wolves", Text(go, "AtkGNameGroup/AtkGuild"));
        Assert.Equal("Guild War", Text(Root, "AssetInfoPanel/Title"));
        Assert.Same(Land, NetData.GW_LandInfo);
        // Two seconds of frames move the ticket countdown on by two seconds.
        Frames(4, 0.5f);
        Assert.Equal("Next ticket in 2h 39m 53s", Text(go, "TicketGroup/GenTimer"));

        // The land info slides in and out; the deck and help buttons open their screens at the guild war page.
        Click(go, "LandInfoBtn");
        Frames(2);
        // The land info button moves the group to x 300, and a second click moves it back to 600.
        Assert.Equal(300f, go.transform.Find("LandInfoGroup").localPosition.x);
        Click(go, "LandInfoBtn");
        Frames(2);
        Assert.Equal(600f, go.transform.Find("LandInfoGroup").localPosition.x);
        Click(go, "DeckBtn");
        // The deck button opens the defence deck panel on its guild war page and not on its
        // own-deck page.
        Assert.True(At(Root, "DeffenseDeckPanel/GuildWar").activeSelf && !At(Root, "DeffenseDeckPanel/Mine").activeSelf);
        Click(go, "helpBtn");
        Assert.True(At(Root, "GameOptionPanel/Help/GuildWar").activeInHierarchy);
    }

    [Fact]
    public void S8_refresh_sends_occupy_user_then_camps_and_redraws_from_the_territory_defence_entry()
    {
        GameObject go = Open(Held(9, "Red Hawks"));
        // Requests sent when the panel opened are left out of the later check.
        int before = f.Server.Received.Count;
        Net.GuildWarDefenseList.Add(new NetData.GuildDefenseTerritoryData { guild_gsn = 11, guild_name = "Grey Owls", territory_id = 1, OccupationDT = new DateTime(2025, 12, 14), DebuffFactor = 0 });
        Net.CampIdList = new List<uint> { 2 };
        Click(go, "RefreshBtn");
        // Refresh asks for the own guild's camps on the territory, then the territory's camps, in
        // that order. It then redraws from the GuildWarDefenseList entry for territory 1.
        Assert.Equal(new[] { Req("/guild/war/dcamps", "{\"territory_id\":1,\"guild_gsn\":7}"), Req("/guild/war/camps", "{\"territory_id\":1}") }, Sent(before));
        Assert.Equal("Grey Owls", Text(go, "Top/GuildName"));
        Assert.Equal("Held 0 days, debuff 0%", Text(go, "LandInfoGroup/Debuff"));
        Assert.Equal("1 in camp", Text(go, "CampList/CampGrid/Camp1/Count"));
        Assert.Equal("Grey Owls", NetData.GW_DefLandData.guild_name);
        // The refresh redraw does not add a second asset info panel.
        Assert.Single(Root.transform.Cast<Transform>(), t => t.name == "AssetInfoPanel");

        // No entry for the territory: nobody holds it. A failed request ends the chain and keeps the screen.
        Net.GuildWarDefenseList.Clear();
        Click(go, "RefreshBtn");
        Assert.Equal("No holder", Text(go, "Top/GuildName"));
        // The first request fails, so the camps request is never sent, and the screen keeps "No
        // holder" even though a holder entry now exists.
        f.Server.Errors["/guild/war/dcamps"] = "1";
        Net.GuildWarDefenseList.Add(Held(9, "Red Hawks"));
        before = f.Server.Received.Count;
        Click(go, "RefreshBtn");
        Assert.Single(Sent(before));
        Assert.Equal("No holder", Text(go, "Top/GuildName"));
    }

    [Fact]
    public void S8_give_up_toasts_for_a_member_and_for_a_manager_asks_then_sends_giveup_then_info_and_shows_the_war_screen()
    {
        // The war panel is opened and hidden so the test can see that a confirmed give-up shows it
        // again.
        NetData.MyGuildData.MyGuildMemberPos = GuildMemberPosition.Master;
        GameObject war = UIMgr.Open("Guild/GuildWarPanel");
        war.GetComponent<UIBasePanel>().Hide();
        GameObject go = Open(Held(7, "Iron Wolves"));
        // The own guild holds the territory, so give-up is offered and the ticket and attacker
        // groups are hidden.
        Assert.True(At(go, "giveupBtn").activeSelf);
        Assert.False(At(go, "TicketGroup").activeSelf || At(go, "AtkGNameGroup").activeSelf);
        int before = f.Server.Received.Count;

        // The position is checked again on the click. A member only gets a toast, no popup and no
        // request.
        NetData.MyGuildData.MyGuildMemberPos = GuildMemberPosition.member;   // demoted while the screen is open
        Click(go, "giveupBtn");
        Assert.Equal("Only the master or a sub-master can give up a territory.", Text(Root, "ToastPanel/Msg"));
        Assert.Null(UIMgr.GetUI("PopupPanel"));
        Assert.Empty(Sent(before));

        NetData.MyGuildData.MyGuildMemberPos = GuildMemberPosition.SubMaster;
        Click(go, "giveupBtn");
        GameObject popup = UIMgr.GetUI("PopupPanel");
        Assert.Equal("Give up this territory and all its camps?", Text(popup, "Message"));
        // Cancel sends nothing.
        Click(popup, "CancelButton");
        Assert.Empty(Sent(before));
        Click(go, "giveupBtn");
        Click(UIMgr.GetUI("PopupPanel"), "OkButton");
        // OK sends giveup for the territory, then the war info request with an empty body.
        Assert.Equal(new[] { Req("/guild/war/giveup", "{\"territory_id\":1}"), Req("/guild/war/info", "{}") }, Sent(before));
        Assert.True(war.activeSelf);
        Frames(1);
        // Unity's == on a destroyed object is true, so this shows the camps panel was destroyed
        // one frame after the war panel came back.
        Assert.True(go == null);

        // Without the war screen open the camps screen stays.
        go = Open(Held(7, "Iron Wolves"));
        // With the war panel closed, a confirmed give-up leaves the camps panel open.
        UIMgr.GetUI("Guild/GuildWarPanel").GetComponent<UIBasePanel>().Close();
        Click(go, "giveupBtn");
        Click(UIMgr.GetUI("PopupPanel"), "OkButton");
        Frames(1);
        Assert.True(go != null && go.activeSelf);
    }

    [Theory]
    [InlineData(GuildMemberPosition.Master, 7u, true)]
    [InlineData(GuildMemberPosition.SubMaster, 7u, true)]
    [InlineData(GuildMemberPosition.member, 7u, false)]
    [InlineData(GuildMemberPosition.Master, 9u, false)]      // another guild's territory
    public void S8_give_up_is_offered_to_managers_of_the_holding_guild(GuildMemberPosition pos, uint holder, bool offered)
    {
        NetData.MyGuildData.MyGuildMemberPos = pos;
        // IsManager is true for Master and SubMaster only. Give-up also needs the holder to be the
        // own guild, as the gsn 9 case shows.
        Assert.Equal(pos != GuildMemberPosition.member, Net.MyGuildInfoData.IsManager);
        Assert.Equal(offered, At(Open(Held(holder, "X")), "giveupBtn").activeSelf);
    }

    [Fact]
    public void S8_a_rank_row_loads_that_guilds_camps_and_the_own_rows_load_the_own()
    {
        GameObject go = Open(Held(7, "Iron Wolves"));
        int before = f.Server.Received.Count;
        // Two ids of camp 3 give "2 in camp" at row index 2 and a capture of 2/30, shown as 6%.
        Net.CampIdList = new List<uint> { 3, 3 };
        // Rank1 is guild 9's ranked row. Clicking it asks only for that guild's camps, and the
        // attacker name group shows that guild.
        Click(go, "GuildList/GuildGrid/Rank1");
        Assert.Equal(new[] { Req("/guild/war/dcamps", "{\"territory_id\":1,\"guild_gsn\":9}") }, Sent(before));
        Assert.Equal("Red Hawks", Text(go, "AtkGNameGroup/AtkGuild"));
        Assert.True(At(go, "AtkGNameGroup").activeSelf);
        Assert.Equal("2 in camp", Text(go, "CampList/CampGrid/Camp2/Count"));
        Assert.Equal("6%", Text(go, "Capture/CapperV"));
        Assert.True(At(go, "RefreshDirection").activeSelf);
        // After 1.1 s the refresh marker is hidden again.
        Frames(11);
        Assert.False(At(go, "RefreshDirection").activeSelf);

        // Both rows load guild 7. Because that is the own guild, the attacker name group is
        // hidden.
        foreach (string row in new[] { "Rank0", "Rank2" })   // the own row, and the own guild's ranked row
        {
            before = f.Server.Received.Count;
            Click(go, "GuildList/GuildGrid/" + row);
            Assert.Equal(new[] { Req("/guild/war/dcamps", "{\"territory_id\":1,\"guild_gsn\":7}") }, Sent(before));
            Assert.Equal("Iron Wolves", Text(go, "AtkGNameGroup/AtkGuild"));
            Assert.False(At(go, "AtkGNameGroup").activeSelf);
        }
        // MineMark marks the own guild's ranked row, not the other guild's row.
        Assert.True(At(go, "GuildList/GuildGrid/Rank2/MineMark").activeSelf && !At(go, "GuildList/GuildGrid/Rank1/MineMark").activeSelf);
    }

    [Fact]
    public void S8_the_camp_scroll_is_kept_in_player_prefs_across_close_and_open()
    {
        GameObject go = Open(null);
        // Dragging the list 260 left moves its position to -260. NGUI shifts the clip offset the
        // other way, to +260.
        go.transform.Find("CampList").GetComponent<UIScrollView>().MoveRelative(new Vector3(-260, 0, 0));
        go.GetComponent<UIBasePanel>().Close();
        Frames(1);
        // Closing the panel stores the position under a key prefixed with the nickname. Reopening
        // restores both the position and the clip offset.
        Assert.Equal(-260f, PlayerPrefs.GetFloat("kay_CampPanelLocalPosX"));
        go = Open(null);
        Transform list = go.transform.Find("CampList");
        Assert.Equal(-260f, list.localPosition.x);
        Assert.Equal(260f, list.GetComponent<UIPanel>().clipOffset.x);
        Assert.Equal("No holder", Text(go, "Top/GuildName"));
    }

    [Theory]
    [InlineData(3, 0, "1111111")]
    [InlineData(2, 1, "0110111")]
    [InlineData(0, 3, "0000001")]
    public void S8_ticket_icons_follow_the_free_tickets_and_the_refills_bought(int free, int bought, string shown)
    {
        // The counts are cast to ushort for the ticket record. The result string gives one
        // character for each icon in array order: 1 if enabled, 0 if not.
        Net.DailyTicketList[0].daily_ticket_cnt = (ushort)free;
        Net.DailyTicketList[0].daily_ruby_cnt = (ushort)bought;
        UISprite[] icons = Open(Held(9, "Red Hawks")).GetComponent<GuildWarCampsPanel>().Icons;
        Assert.Equal(shown, string.Concat(icons.Select(i => i.enabled ? "1" : "0")));
    }

    [Fact]
    public void S8_the_countdown_runs_to_the_next_refill_and_redraws_the_icons_when_it_comes()
    {
        // Seven seconds before the next Day boundary, the label shows only seconds.
        NetData.GameTimeSec = Day + 23 * 3600 + 59 * 60 + 53;
        GameObject go = Open(Held(9, "Red Hawks"));
        Assert.Equal("Next ticket in 7s", Text(go, "TicketGroup/GenTimer"));
        // Moving the clock back while the panel is open changes the label within six frames, so
        // the countdown reads the clock each time.
        NetData.GameTimeSec = Day + 8 * 3600 - 61;
        Frames(6);
        Assert.Equal("Next ticket in 1m 1s", Text(go, "TicketGroup/GenTimer"));

        NetData.GameTimeSec = Day + 16 * 3600 - 1;
        Frames(6);
        Assert.Equal("Next ticket in 1s", Text(go, "TicketGroup/GenTimer"));
        // Raising the free count alone does not redraw the icons. They change only after the
        // countdown passes its refill, within 1.2 s.
        Net.DailyTicketList[0].daily_ticket_cnt = 3;    // the new tickets arrive; the icons follow a second later
        Assert.False(go.GetComponent<GuildWarCampsPanel>().Icons[0].enabled);
        Frames(12);
        Assert.True(go.GetComponent<GuildWarCampsPanel>().Icons[0].enabled);
    }
}
