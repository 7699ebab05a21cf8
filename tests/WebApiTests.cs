/*
 * Runs the client's web request builders against an in-process web server and checks the path and
 * JSON body each one sends, plus the reply its callback gets. WebFixture starts the server on a
 * free loopback port, points the client settings at it and gives PlayerPrefs a temporary file
 * holding a push token. Every test goes through Send, which calls one builder and reads the newest
 * entry the server recorded. The client singletons, NetData and the settings are shared across
 * tests, so tests set the fields they depend on and restore any URL they change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using TinyJSON;
using UnityEngine;
using Xunit;

// The web server stand-in, in-process on a free port of the settings' host; the client pointed at it.
public sealed class WebFixture : IDisposable
{
    public readonly WebServer.Server Server;

    public WebFixture()
    {
        // Binding to port 0 lets the OS pick an unused port, which is read back and released for
        // the server to take; another process could claim it in between.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        // Only the port changes: scheme and host stay those of the configured URL, so the client's
        // requests now reach this server.
        var uri = new UriBuilder(ClientSettings.Current.WebServerUrl) { Port = port };
        ClientSettings.Current.WebServerUrl = uri.Uri.ToString();
        // The prefix ends in a slash and uses the same host and port as the rewritten client URL;
        // server logging goes to TextWriter.Null.
        Server = new WebServer.Server(uri.Scheme + "://" + uri.Host + ":" + port + "/", TextWriter.Null);
        Server.Start();
        // A fresh file per fixture keeps stored prefs apart between runs; "tok" is the value
        // expected as push_token in the join and login bodies.
        PlayerPrefs.Path = Path.Combine(Path.GetTempPath(), "webapi-tests-" + Guid.NewGuid() + ".json");
        PlayerPrefs.SetString("FCM_TOKEN", "tok");
    }

    public void Dispose()
    {
        Server.Dispose();
        // Deletes the temporary prefs file after stopping the server.
        File.Delete(PlayerPrefs.Path);
    }
}

/// <summary>
/// Tests in one xUnit collection run one at a time, which these tests rely on since they change
/// shared singletons and ClientSettings.Current.
/// </summary>
[Collection("client")]
public class WebApiTests : IClassFixture<WebFixture>
{
    readonly WebFixture f;
    /// <summary>
    /// Singleton and Immortal instances live for the whole run, so changes to them carry over from
    /// one test to the next.
    /// </summary>
    static WebSender Web => Singleton<WebSender>.instance;
    static NetData Data => Immortal<NetData>.instance;

    public WebApiTests(WebFixture f) { this.f = f; }

    // Runs one request: the server must get exactly one request, and the callback its reply.
    (string path, string body, Variant reply) Send(Action<NetCallBack> call)
    {
        // Counting before the call ties the check to this one request, whatever earlier tests
        // sent.
        int before = f.Server.Received.Count;
        Variant reply = null;
        // The assertions right after the call require the request and its callback to finish
        // before the builder returns.
        call(json => reply = json);
        var got = f.Server.Received;
        Assert.Equal(before + 1, got.Count);
        Assert.NotNull(reply);
        // Received holds key/value pairs of path and body; the last entry is the request just
        // made.
        return (got[^1].Key, got[^1].Value, reply);
    }

    string Body(Action<NetCallBack> call) => Send(call).body;

    /// <summary>
    /// Each row is a label, a builder call, the expected path and the exact expected body, so key
    /// order and number formatting are compared as text.
    /// </summary>
    public static IEnumerable<object[]> Groups() => new List<object[]>
    {
        new object[] { "W1", (Action<NetCallBack>)(cb => Web.P_USER_LOGIN("pid", "seed", cb)), "/user/login",
            "{\"clientVersionCode\":\"1.0.0\",\"login_os_type\":2,\"platform_id\":\"pid\",\"push_token\":\"tok\",\"login_market_type\":1,\"platform_type\":0,\"phone_number\":\"\",\"xigncode_seed\":\"seed\",\"LangaugeType\":0}" },
        new object[] { "W2", (Action<NetCallBack>)(cb => Web.P_MAIN(cb)), "/main", "{}" },
        new object[] { "W3", (Action<NetCallBack>)(cb => Web.P_NPC_ENCHANT(7, new List<uint> { 1, 2 }, cb)), "/pc/force", "{\"pc_gsn\":7,\"mpc_gsn_arr\":[1,2]}" },
        new object[] { "W4", (Action<NetCallBack>)(cb => Web.P_ITEM_TRANSCEND(3, new List<int> { 11, 12 }, cb)), "/item/transcend", "{\"item_gsn\":3,\"item_id_arr\":[11,12]}" },
        new object[] { "W5", (Action<NetCallBack>)(cb => Web.P_GET_MAIL(new[] { 4, 5 }, cb)), "/mail/receive", "{\"mail_gsn_arr\":[4,5]}" },
        new object[] { "W6", (Action<NetCallBack>)(cb => Web.P_PLAY_RAID_START(9, new List<uint> { 7 }, new List<uint> { 1, 2 }, true, cb)), "/raid/start",
            "{\"raidid\":9,\"item_id_arr\":[7],\"pc_gsn_arr\":[1,2],\"expend_cash\":true}" },
        new object[] { "W7", (Action<NetCallBack>)(cb => Web.P_WORLDBOSS_END(123456789012UL, 30, 0.25, new List<uint> { 1 }, new List<uint> { 100 }, cb)), "/worldboss/end",
            "{\"damage\":123456789012,\"total_play_sec\":30,\"boss_hp\":0.25,\"pc_gsn_arr\":[1],\"hp_arr\":[100]}" },
        new object[] { "W8", (Action<NetCallBack>)(cb => Web.BUILD_MINE_RESULT(true, 12.5f, cb)), "/mine/take/end", "{\"win\":true,\"total_play_sec\":12.5}" },
        new object[] { "W9", (Action<NetCallBack>)(cb => Web.P_PACKAGE_END(5, "r", "sig", cb)), "/store/purchase/package", "{\"product_gsn\":5,\"receipt_json_str\":\"r\",\"signature\":\"sig\"}" },
        new object[] { "W10", (Action<NetCallBack>)(cb => Web.P_FAME_RESULT(true, 40, 3, 1, cb)), "/honor/battle/result", "{\"win\":true,\"total_play_sec\":40,\"user_rank\":3,\"target_rank\":1}" },
        new object[] { "W11", (Action<NetCallBack>)(cb => Web.P_GUILD_MAKE("Knights", 1, 10, "hi", "intro", cb)), "/guild/make",
            "{\"guildname\":\"Knights\",\"join_type\":1,\"join_accept_level\":10,\"guild_notice\":\"hi\",\"guild_introduce\":\"intro\"}" },
        new object[] { "W12", (Action<NetCallBack>)(cb => Web.P_GUILD_WAR_END(false, new List<uint> { 1, 2 }, new List<uint> { 50, 0 }, cb)), "/guild/war/attack/result",
            "{\"win\":false,\"pc_gsn_arr\":[1,2],\"hp_arr\":[50,0]}" },
        new object[] { "W13", (Action<NetCallBack>)(cb => Web.P_QUEST_ADD(new List<uint> { 1001 }, new List<uint> { 1 }, cb)), "/quest/add", "{\"quest_id_arr\":[1001],\"add_state_arr\":[1]}" },
        new object[] { "W14", (Action<NetCallBack>)(cb => Web.P_FRIEND_SEARCH("kay", cb)), "/friend/find", "{\"nickname\":\"kay\"}" },
        new object[] { "W15", (Action<NetCallBack>)(cb => Web.P_ITEM_GET(300, 2, 1, cb)), "/item/get", "{\"id_ui\":300,\"grade\":2,\"enchant_grade\":1}" },
    };

    [Theory, MemberData(nameof(Groups))]
    public void Each_group_reaches_the_server_with_the_built_body_and_the_reply_reaches_the_callback(string group, Action<NetCallBack> call, string path, string body)
    {
        // An empty ad id keeps ad_id out of the login body, matching the W1 row; another test
        // shows null and non-empty ids behave differently.
        Data.GoogleAdId = "";
        var (gotPath, gotBody, reply) = Send(call);
        Assert.Equal(path, gotPath);
        Assert.Equal(body, gotBody);
        // The server answers with ecode "0", success true and the request body echoed under
        // "request", so the last assertion checks the round trip back to the callback.
        Assert.Equal("0", (string)reply["ecode"]);
        Assert.True((bool)reply["success"], group);
        Assert.Equal(body, reply["request"].ToString());
    }

    [Fact]
    public void Join_and_login_send_ad_id_by_their_own_rules()
    {
        // The currency code is sent as join_country in the join body.
        GameDefine.isoCurrencyCode = "KRW";
        const string join = "{\"clientVersionCode\":\"1.0.0\",\"platform_id\":\"pid\",\"nickname\":\"nick\",\"pc_id\":11,\"push_token\":\"tok\",\"push_type\":1,\"sms_type\":0,\"platform_type\":0,\"join_os_type\":2,\"join_country\":\"KRW\",\"join_market_type\":1";
        // Each case gives an ad id, then the expected endings of the join and login bodies: ""
        // leaves ad_id out of both, null sends "ad_id":null on join only, and "ad" sends it in
        // both.
        foreach (var (adId, joinEnd, loginEnd) in new[] { ("", "}", "0}"), (null, ",\"ad_id\":null}", "0}"), ("ad", ",\"ad_id\":\"ad\"}", "0,\"ad_id\":\"ad\"}") })
        {
            Data.GoogleAdId = adId;
            Assert.Equal(join + joinEnd, Body(cb => Web.P_USER_REGIST("pid", "nick", 11, 1, 0, cb)));
            Assert.EndsWith("\"LangaugeType\":" + loginEnd, Body(cb => Web.P_USER_LOGIN("pid", "seed", cb)));
        }
    }

    [Fact]
    public void Optional_keys_are_sent_or_left_out_by_their_conditions()
    {
        // Events recorded by SingularSDK persist between tests, so they are cleared before
        // counting.
        SingularSDK.Events.Clear();
        var pcs = new List<uint> { 12, 0, 0, 40 };
        // Zero entries are dropped from pc_gsn_arr, null item list goes out as null, and hot-time
        // version 0 leaves both hot-time keys out.
        Assert.Equal("{\"stageid\":5,\"pc_gsn_arr\":[12,40],\"item_id_arr\":null,\"userkey\":\"\"}", Body(cb => Web.P_PLAY_STAGE_START(5, pcs, null, "", 0, new[] { 0, 5 }, cb)));
        // The caller's list is changed in place: [12,0,0,40] becomes [12,40].
        Assert.Equal(new List<uint> { 12, 40 }, pcs);
        Assert.Empty(SingularSDK.Events);
        Assert.Equal("{\"stageid\":5,\"pc_gsn_arr\":null,\"item_id_arr\":[1],\"userkey\":\"fk\",\"hot_time_ver\":3,\"hot_time_arr\":[3,0]}",
            Body(cb => Web.P_PLAY_STAGE_START(5, null, new List<uint> { 1 }, "fk", 3, new[] { 3, 0 }, cb)));
        // The "Friend_hero" event is recorded for the non-empty userkey "fk" and not for "".
        Assert.Equal(new[] { "Friend_hero" }, SingularSDK.Events);

        // Slot 0 leaves slot_number out; a non-zero slot adds it.
        Assert.Equal("{\"pc_gsn\":1,\"item_gsn\":2}", Body(cb => Web.P_ITEM_EQUIP(1, 2, 0, cb)));
        Assert.Equal("{\"pc_gsn\":1,\"item_gsn\":2,\"slot_number\":3}", Body(cb => Web.P_ITEM_EQUIP(1, 2, 3, cb)));
        // With revenge true, loot gsn and userkey are left out.
        Assert.Equal("{\"revenge\":true}", Body(cb => Web.BUILD_MINE_MATCH(true, 0, "uk", cb)));
        Assert.Equal("{\"revenge\":false,\"list_mine_loot_gsn\":77,\"userkey\":\"uk\"}", Body(cb => Web.BUILD_MINE_MATCH(false, 77, "uk", cb)));
        Assert.Equal("{\"pc_id\":4,\"type\":0,\"like_cnt\":0}", Body(cb => Web.P_UNIT_BOARD(4, 0, 0, 0, cb)));
        Assert.Equal("{\"pc_id\":4,\"board_pc_gsn\":9,\"type\":1,\"like_cnt\":2}", Body(cb => Web.P_UNIT_BOARD(4, 9, 1, 2, cb)));
        // A null userkey is left out, while an empty string is sent as "".
        Assert.Equal("{\"revenge\":false}", Body(cb => Web.P_ARENA_MATCH(null, 0, false, cb)));
        Assert.Equal("{\"userkey\":\"\",\"revenge\":false}", Body(cb => Web.P_ARENA_MATCH("", 0, false, cb)));
        Assert.Equal("{\"list_pvp_battle_gsn\":8,\"userkey\":\"u\",\"revenge\":true}", Body(cb => Web.P_PVP_MATCH("u", 8, true, cb)));
        // use_ruby true goes out as 1, and an empty list as [] rather than null.
        Assert.Equal("{\"id_ui\":1,\"pc_gsn_arr\":[2],\"item_id_arr\":[],\"use_ruby\":1}", Body(cb => Web.P_INFINITE_START(1, new List<uint> { 2 }, new List<uint>(), true, cb)));
    }

    [Fact]
    public void Requests_read_NetData_and_clear_its_caches_before_sending()
    {
        // The PAID ticket type turns into expend_cash true; the default type gives false.
        Data.GuildWarTicketPaidRuby = NetData.GuildWarPaidType.PAID;
        Assert.StartsWith("{\"expend_cash\":true,\"territory_id\":1,", Body(cb => Web.P_GUILD_WAR_START(1, 2, 3, new List<uint> { 4 }, cb)));
        Data.GuildWarTicketPaidRuby = default;
        Assert.Equal("{\"expend_cash\":false,\"territory_id\":1,\"camp_id\":2,\"terr_guild_gsn\":3,\"pc_gsn_arr\":[4]}", Body(cb => Web.P_GUILD_WAR_START(1, 2, 3, new List<uint> { 4 }, cb)));

        var history = Data.MyGuildInfoData.donationHistoryList;
        history.Add(new NetData.GuildDonationHistory());
        // A non-zero gsn leaves the donation history as it was; gsn 0 empties it before sending.
        Assert.Equal("{\"list_guild_donation_gsn\":6}", Body(cb => Web.P_GUILD_DONATE_HISTORY(6, cb)));
        Assert.Single(history);
        Assert.Equal("{\"list_guild_donation_gsn\":0}", Body(cb => Web.P_GUILD_DONATE_HISTORY(0, cb)));
        Assert.Empty(history);

        Data.GuildBoardList.Add(new NetData.GuildBoardData());
        // Gsn 0 both clears GuildBoardList and sends an empty body.
        Assert.Equal("{\"board_guild_gsn\":5}", Body(cb => Web.P_GUILD_BOARD(5, cb)));
        Assert.Single(Data.GuildBoardList);
        Assert.Equal("{}", Body(cb => Web.P_GUILD_BOARD(0, cb)));
        Assert.Empty(Data.GuildBoardList);

        var u = Data.userInfo;
        (u.gold, u.free_cash, u.heart, u.honor_point, u.energy) = (2500, 0, 1, uint.MaxValue, 7);
        var (path, body, _) = Send(cb => Web.P_GET_ASSET(cb));
        Assert.Equal("/user/asset/get", path);
        Assert.Equal("{\"account_exp\":7256000,\"gold\":12500,\"cash\":10000,\"heart\":10001,\"honor_point\":9999,\"energy\":10007}", body);
    }

    [Fact]
    public void Clear_type_is_3_on_quit_else_2_on_loss_else_1()
    {
        // The body is parsed so only clear_type is compared, whatever the other keys hold.
        int ClearType(Action<NetCallBack> call) => (int)JSON.Load(Body(call))["clear_type"];
        var hot = new[] { 0 };
        // Each case is quit, won and expected type: quitting gives 3 even when won, otherwise a
        // loss gives 2 and a win 1.
        foreach (var (quit, won, expected) in new[] { (true, true, 3), (false, false, 2), (false, true, 1) })
        {
            // For stage end the first argument stands in for a win when non-zero, 2u, and a loss
            // when zero.
            Assert.Equal(expected, ClearType(cb => Web.P_PLAY_STAGE_END(won ? 2u : 0u, 60, new uint[0], 0, quit, new uint[0], 0, hot, cb)));
            Assert.Equal(expected, ClearType(cb => Web.P_PLAY_RAID_END(won, 1.5, 0, 0, quit, cb)));
            Assert.Equal(expected, ClearType(cb => Web.P_PLAY_RAID_SECRET_END(won, 1.5, 0, 0, quit, cb)));
            Assert.Equal(expected, ClearType(cb => Web.P_INFINITE_END(won, 60, 0, 0, quit, cb)));
        }
        // With hot-time version 2 both hot-time keys are appended after clear_type.
        Assert.Equal("{\"clear_rank\":1,\"total_play_sec\":60,\"unit_num_arr\":[3],\"box_count\":2,\"pog_arr\":[4],\"clear_type\":1,\"hot_time_ver\":2,\"hot_time_arr\":[1,1]}",
            Body(cb => Web.P_PLAY_STAGE_END(1, 60, new uint[] { 3 }, 2, false, new uint[] { 4 }, 2, new[] { 1, 1 }, cb)));
    }

    [Fact]
    public void Quest_clears_run_the_callback_inside_a_quest_update_and_report_daily_clears()
    {
        SingularSDK.Events.Clear();
        var order = new List<string>();
        Variant reply = null;
        // A quest update queued inside the callback runs only after the callback returns, as the
        // order list shows.
        Web.P_QUEST_CLEAR(2001, json =>
        {
            reply = json;
            order.Add("callback");
            Immortal<MissionManager>.instance.AddQuestUpdate(() => order.Add("nested update"));
            order.Add("callback end");
        });
        Assert.Equal(new[] { "callback", "callback end", "nested update" }, order);
        Assert.Equal("{\"quest_id\":2001}", reply["request"].ToString());
        // Clearing quest 2001 records one "Daily_clear" event.
        Assert.Equal(new[] { "Daily_clear" }, SingularSDK.Events);

        Body(cb => Web.P_QUEST_CLEAR(1001, cb));
        // This overload takes no callback; the server still gets the request, and neither 1001 nor
        // 9999 adds an event.
        Web.P_QUEST_CLEAR(9999);
        Assert.Equal("{\"quest_id\":9999}", f.Server.Received[^1].Value);
        Assert.Single(SingularSDK.Events);

        Assert.Equal("{\"quest_id_arr\":[2001,1001,2002,9999]}", Body(cb => Web.P_QUEST_CLEARS(new List<uint> { 2001, 1001, 2002, 9999 }, cb)));
        // The batch adds two events, one each for 2001 and 2002, bringing the count from 1 to 3.
        Assert.Equal(3, SingularSDK.Events.Count);
    }

    [Fact]
    public void An_error_reply_reaches_the_callback_and_a_down_server_reaches_the_error_receiver()
    {
        // Errors maps a path to the ecode the server returns; it is cleared at once so later
        // requests get normal replies.
        f.Server.Errors["/guild/join"] = "2001";
        var (_, _, reply) = Send(cb => Web.P_GUILD_JOIN(42, cb));
        f.Server.Errors.Clear();
        Assert.Equal("2001", (string)reply["ecode"]);
        Assert.False((bool)reply["success"]);

        string url = ClientSettings.Current.WebServerUrl;
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        // The probe port is released without a server on it, so the request finds nothing
        // listening.
        ClientSettings.Current.WebServerUrl = new UriBuilder(url) { Port = ((IPEndPoint)probe.LocalEndpoint).Port }.Uri.ToString();
        probe.Stop();
        var err = new StringWriter();
        var stderr = Console.Error;
        // Console.Error is swapped for a StringWriter so the failure message can be read; the
        // finally block restores it and the URL even if the call throws.
        Console.SetError(err);
        bool called = false;
        try { Web.P_MAIN(json => called = true); }
        finally { Console.SetError(stderr); ClientSettings.Current.WebServerUrl = url; }
        // On a failed connection the callback is never called; the error goes to standard error
        // instead.
        Assert.False(called);
        Assert.Contains("Web request /main got no reply", err.ToString());
    }
}
