/*
 * Exercises MClient's realtime requests against a GameServer started in the same process, then
 * checks what the server recorded (Requests, Connections and Log) and what the client wrote into
 * NetData. The constructor and Dispose reset the shared MClient and NetData singletons, so every
 * test starts with no client. The helpers wait on different things: Until steps frames until a
 * condition holds, Reply waits for a callback's reply, and Req waits for a request count.
 * RecvHandlerTests drive RecvHandler.OnMessage directly with built FunMessages.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Fun;
using funapi.network.fun_message;
using goldenknightorigin_common;
using goldenknightorigin_messages;
using TinyJSON;
using UnityEngine;
using Xunit;

// The realtime jobs M1-M7 through MClient against the in-process stand-in game server. Replies reach
// callbacks on the thread that steps the engine, so each test steps frames until what it waits for came.
[Collection("client")]
public class RealtimeTests : IDisposable
{
    /// <summary>
    /// Log is a StringWriter so M1 can search the server's text log for the formatted req_Login
    /// line.
    /// </summary>
    readonly GameServer server = new GameServer { Log = new StringWriter() };
    /// <summary>
    /// Filled through the session-event callback that Connect passes to StartGame; M1 reads the
    /// first and last entries.
    /// </summary>
    readonly List<SessionEventType> events = new List<SessionEventType>();
    static MClient Client => MClient.instance;
    static NetData Net => NetData.instance;

    public RealtimeTests()
    {
        // Port 0 here; Connect reads the port actually bound back from server.Port.
        server.Start(0);
        Client.ClearClient();
        // These four values become ReqLogin's LoginId, AccountGsn, GuildGsn and GuildName, and M2
        // also expects the guild pair on every unit it builds.
        Net.accountinfo.nickname = "knight";
        Net.AccountGsn = 42;
        Net.userInfo.join_guild_gsn = 7;
        Net.MyGuildInfoData.guildData.guild_name = "Order";
    }

    public void Dispose()
    {
        // The client is cleared before the server stops and the engine resets, so the next test
        // finds no client and a fresh engine.
        Client.ClearClient();
        server.Stop();
        Engine.Reset();
    }

    /// <summary>
    /// Returns without waiting for the connection; it opens while a later Until steps frames.
    /// </summary>
    void Connect() => Client.StartGame(ClientSettings.Current.GameServerHost, (ushort)server.Port, events.Add);

    /// <summary>
    /// Each pass steps one 0.02 s frame and sleeps 2 ms. Once 5000 ms of wall time pass, the assert
    /// fails the test instead of looping forever.
    /// </summary>
    static void Until(Func<bool> done)
    {
        var clock = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(clock.ElapsedMilliseconds < 5000, "timed out");
            Engine.Step(0.02f);
            Thread.Sleep(2);
        }
    }

    // Makes the request with a callback and returns the reply the callback got.
    static T Reply<T>(Action<RecvHandler.MessageHandler> request)
    {
        object got = null;
        request(m => got = m);
        Until(() => got != null);
        // IsType fails if the callback got a different reply type, and otherwise returns it
        // already cast.
        return Assert.IsType<T>(got);
    }

    // The last request of type T the server has received, once it has received n requests.
    T Req<T>(int n)
    {
        // Waits on the total count, not on type T. Last then picks the newest T, so in M2
        // Req<ReqEnterStage>(3) returns the channel-2 request and skips the earlier channel-5 one.
        // It throws if no T has arrived.
        Until(() => server.Requests.Count >= n);
        return (T)server.Requests.Last(r => r.Message is T).Message;
    }

    [Fact]
    public void M1_LoginThenLeave()
    {
        Connect();
        Reply<ResLogin>(cb => Client.Login(cb));
        var login = Req<ReqLogin>(1);
        Assert.Equal(("knight", 42u, 7u, "Order"), (login.LoginId, login.AccountGsn, login.GuildGsn, login.GuildName));
        Assert.Contains("req_Login {LoginId=\"knight\", AccountGsn=42, GuildGsn=7, GuildName=\"Order\"}", server.Log.ToString());
        Assert.Equal(SessionEventType.kOpened, events[0]);

        Client.ExitServer();
        Req<ReqExitServer>(2);
        Assert.Equal(1, server.Connections);   // ExitServer only asks; the connection stays

        Client.ClearClient();
        Assert.Equal(SessionEventType.kClosed, events.Last());
        // The server notices the close after ClearClient returns, so the test waits for the count
        // to drop.
        Until(() => server.Connections == 0);
        Client.ExitServer();                    // no client: returns without sending
        Connect();
        Until(() => server.Connections == 1);
        Client.ClearGC();
        Until(() => server.Connections == 0);
        // Only Login and the first ExitServer reached the server. The second ExitServer, the
        // reconnect and ClearGC sent nothing.
        Assert.Equal(2, server.Requests.Count);
    }

    [Fact]
    public void M2_ChannelStageLoading()
    {
        Net.UnitList.Clear();
        // Unit 1 expects level 5 from exp 1000 and keeps awaken 2. Unit 2 has no awaken set, so it
        // reports 0.
        Net.UnitList.Add(new NetData.UnitData { pc_gsn = 1, pc_id = 101, star_grade = 1, pc_exp = 1000, pc_awaken_type = 2 });
        Net.UnitList.Add(new NetData.UnitData { pc_gsn = 2, pc_id = 102, star_grade = 1, pc_exp = 10000, pc_transcend_grade = 2 });
        Net.MODeckList.Clear();
        Net.MODeckList.AddRange(new uint[] { 1, 99, 2 });   // 99: no such unit, skipped
        Net.Nickname = "knight";
        Connect();

        Reply<ResGetChannel>(cb => Client.GetChannel(3, cb));
        Assert.Equal(3u, Req<ReqGetChannel>(1).StageType);

        // Two entries in a row: the second call's channel (2) is what the request, the reply and
        // NetData show.
        Reply<ResEnterStage>(cb => Client.EnterStage(3, 5, cb));
        var entered = Reply<ResEnterStage>(cb => Client.EnterStage(3, 2, cb));
        Assert.Equal(2u, entered.StageChannel);
        var enter = Req<ReqEnterStage>(3);
        Assert.Equal((3u, 2u), (enter.StageType, enter.StageChannel));
        Assert.Equal((3u, 2u), (Net.MMO_NowStageType, Net.MMO_NowChannel));
        // Rebuilt, not appended; level from exp, capped by grade 1 (10) raised by transcend 2.
        Assert.Equal(new[] { (1u, 101u, 5u, 2u), (2u, 102u, 12u, 0u) },
            Net.MMO_MyUnits.Select(u => (u.Gsn, u.Id, u.Level, u.Awaken)));
        // Each rebuilt unit takes Net.Nickname and the guild set in the constructor.
        Assert.All(Net.MMO_MyUnits, u => Assert.Equal(("knight", 7u, "Order"), (u.NickName, u.GuildGsn, u.GuildName)));

        var unit = new GameObject("u").AddComponent<MMO_Unit>();
        unit.CharInfo = new UnitCharInfo { Def = 3.7f, MaxHp = 100, Hp = 80 };
        unit.MainUnitData.Suid = 9;
        var loaded = Reply<ResLoadingComplete>(cb => Client.LoadingComplete(new List<MMO_Unit> { unit }, cb));
        var sent = Req<ReqLoadingComplete>(4).listUnitData.Single();
        // Def 3.7f arrives as 3: the float is truncated, not rounded.
        Assert.Equal((9u, 3u, 100u, 80u), (sent.Suid, sent.Def, sent.MaxHp, sent.CurrentHp));
        Assert.Equal(9u, loaded.listUnitData.Single().Suid);
    }

    [Fact]
    public void M3_InStageActions()
    {
        Connect();
        var unit = new GameObject("u").AddComponent<MMO_Unit>();
        unit.Suid = 4;
        unit.transform.position = new Vector3(1, 2, 3);
        unit.CharInfo = new UnitCharInfo { Def = 5.9f, MaxHp = 50, Hp = 20 };

        Client.ChangeState(4, 2, new List<float> { 0.5f }, new Vector3(1, 2, 3), 90);
        var state = Req<ReqChangeCharState>(1);
        Assert.Equal((4u, 2u, 0.5f, 90f), (state.nSuid, state.nState, state.listData.Single(), state.Angle));
        // The position comes from the Vector3 argument, and the angle 90 is copied into it.
        Assert.Equal((1f, 2f, 3f, 90f), (state.infoPosition.x, state.infoPosition.y, state.infoPosition.z, state.infoPosition.angle));

        Client.UseSkill(4, 6, new List<SkillAbility.SkillTargetData> {
            new SkillAbility.SkillTargetData { Suid = 7, SkillValue = 12.5f, UnitId = 1, SkillId = 2, NotiId = 3, IsCri = true, IsSuccess = true, SkillType = 2 },
            new SkillAbility.SkillTargetData { Suid = 8, SkillValue = 3f } });
        var skill = Req<ReqUseSkill>(2);
        Assert.Equal((4u, 6u), (skill.CasterSuid, skill.SkillRange));
        // Fields left unset on the second target go out as 0 and false. IsCri is sent as
        // IsCritical.
        Assert.Equal(new[] { (7u, 12.5f, 2u, true, 2u), (8u, 3f, 0u, false, 0u) },
            skill.SkillTargetDatas.Select(t => (t.Suid, t.SkillValue, t.SkillId, t.IsCritical, t.SkillType)));

        Client.HpRegen(4, 10);
        Client.TakeDamage(4, 7, 30, true);
        Client.UseBuff(4, 7, 11, 2, 1.5f, true, "up", new SkillTablesLowData.AbilityInfo { unitIdx = 1, skillIdx = 2, notiIdx = 3 }, 2.9f);
        Client.RemoveBuff(7, 11, 2, null);
        Client.StatUpdate(unit);
        Client.StatUpdate(null);                      // no unit: nothing sent
        Client.PosUpdate(unit);
        Client.AddHp(4, 15);
        // Nine requests in all: ChangeState and UseSkill, then the seven calls from HpRegen to
        // AddHp, since StatUpdate(null) adds none.
        var regen = Req<ReqHpRegen>(9);
        Assert.Equal((4u, 10u), (regen.Suid, regen.RegenHp));
        var hit = Req<ReqTakeDamage>(9);
        Assert.Equal((4u, 7u, 30u, true), (hit.CasterSuid, hit.TargetSuid, hit.Damage, hit.isCri));
        var buff = Req<ReqUseBuff>(9);
        // BuffTime 2.9f is sent as 2. UnitId, SkillId and NotiId come from the AbilityInfo's
        // unitIdx, skillIdx and notiIdx.
        Assert.Equal((11u, 2u, 1.5f, "up", 2u, 1u, 2u, 3u), (buff.BuffId, buff.BuffType, buff.BuffValue, buff.BuffMsg, buff.BuffTime, buff.UnitId, buff.SkillId, buff.NotiId));
        var removed = Req<ReqRemoveBuff>(9);
        Assert.Equal((7u, 11u, 2u), (removed.TargetSuid, removed.BuffId, removed.BuffType));
        var stat = Req<ReqStatUpdate>(9).infoUnitData;
        // Def 5.9f is truncated to 5, as in M2.
        Assert.Equal((4u, 5u, 50u, 20u), (stat.Suid, stat.Def, stat.MaxHp, stat.CurrentHp));
        var pos = Req<ReqPosUpdate>(9);
        // Taken from the unit's transform position (1, 2, 3), not from any argument.
        Assert.Equal((4u, 1f, 3f), (pos.Suid, pos.infoPositionData.x, pos.infoPositionData.z));
        Assert.Equal((4u, 15u), (Req<ReqAddHp>(9).Suid, Req<ReqAddHp>(9).AddHp));

        Reply<ResChangeLeader>(cb => Client.LeaderChange(4, new Vector3(5, 0, 6), cb));
        var leader = Req<ReqChangeLeader>(10);
        // Only x and z come from the Vector3; the angle is sent as 0.
        Assert.Equal((4u, 5f, 6f, 0f), (leader.Suid, leader.NowPos.x, leader.NowPos.z, leader.NowPos.angle));
        Reply<ResRevival>(cb => Client.Revival(true, cb));
        Assert.True(Req<ReqRevival>(11).UseCash);
    }

    [Fact]
    public void M4_Chatting()
    {
        Connect();
        Client.Chatting(5, new ChatData.ChatDataInfo { Nickname = "knight", Message = "hello" });
        var chat = Req<ReqChatting>(1);
        Assert.Equal(5u, chat.Suid);
        // ChattingInfo is the ChatDataInfo serialised as JSON text, read back here with TinyJSON.
        var info = JSON.Load(chat.ChattingInfo);
        Assert.Equal(("knight", "hello"), ((string)info["Nickname"], (string)info["Message"]));
    }

    [Fact]
    public void M5_RewardsAndRankings()
    {
        Connect();
        Reply<ResGetRewardFieldReward>(cb => Client.GetRewardFieldReward(cb));
        Reply<ResGetTowerOfGodRanking>(cb => Client.GetTowerOfGodRanking(cb));
        Reply<ResGetGuildTowerRanking>(cb => Client.GetGuildTowerRanking(cb));
        // Each Reply waits before the next request is sent, so the recorded kinds are in call
        // order.
        Assert.Equal(new[] { MessageType.req_GetRewardFieldReward, MessageType.req_GetTowerOfGodRanking, MessageType.req_GetGuildTowerRanking },
            server.Requests.Select(r => r.Kind));
    }

    [Fact]
    public void M6_ItemsAndShop()
    {
        Connect();
        Reply<ResUsePotion>(cb => Client.UsePotion(11, 2, cb));
        Assert.Equal((11u, 2u), (Req<ReqUsePotion>(1).ItemId, Req<ReqUsePotion>(1).QuickSlot));
        Reply<ResItemMaking>(cb => Client.ItemMaking(21, 3, true, cb));
        var making = Req<ReqItemMaking>(2);
        Assert.Equal((21u, 3u, true), (making.MakingTableId, making.MakingCount, making.UseCash));
        Reply<ResStoreBuy>(cb => Client.StoreBuy(31, cb));
        Assert.Equal(31u, Req<ReqStoreBuy>(3).StoreId);
        Reply<ResStoreBuy>(cb => Client.TowerOfGodStoreBuy(32, cb));   // filed under res_StoreBuy too
        Assert.Equal(32u, Req<ReqTowerOfGodStoreBuy>(4).StoreId);

        // ChangeQuickSlot takes no slot arguments, so the five ids are set in NetData first; the
        // reply is expected to carry the same five.
        var slots = Net.MMO_PotionQuickSlotData;
        (slots.Slot1_Itemid, slots.Slot2_Itemid, slots.Slot3_Itemid, slots.Slot4_Itemid, slots.Slot5_Itemid) = (1, 2, 3, 4, 5);
        var res = Reply<ResChangeQuickSlot>(cb => Client.ChangeQuickSlot(cb));
        Assert.Equal((1u, 2u, 3u, 4u, 5u), (res.Slot1_ItemId, res.Slot2_ItemId, res.Slot3_ItemId, res.Slot4_ItemId, res.Slot5_ItemId));
    }

    [Fact]
    public void M7_Gacha()
    {
        Connect();
        Reply<ResEnterTogetherGacha>(cb => Client.EnterTogetherGacha(cb));
        Client.ExitTogetherGacha();
        // ExitTogetherGacha has no callback, so the test waits for the second request instead.
        Assert.NotNull(Req<ReqExitTogetherGacha>(2));
        Reply<ResGetTogetherGacha>(cb => Client.GetTogetherGacha(cb));
        Reply<ResSelectUnitGacha>(cb => Client.SelectUnitGacha(new List<uint> { 3, 3, 5 }, cb));
        // Duplicates and their order are kept as given.
        Assert.Equal(new uint[] { 3, 3, 5 }, Req<ReqSelectUnitGacha>(4).SelectUnitId);
        Reply<ResGetSelectUnitGacha>(cb => Client.GetSelectUnitGacha(cb));
        Reply<ResSelectAddUnitGacha>(cb => Client.SelectAddUnitGacha(cb));
        Assert.Equal(6, server.Requests.Count);
    }

    [Fact]
    public void RequestsWithoutConnection()
    {
        // No client: the checked requests return without registering or changing state; the
        // unchecked ones need a client.
        Net.MMO_NowStageType = 1;
        Client.EnterStage(3, 2, m => throw new Exception("never"));
        Client.UseSkill(1, 1, null);
        Client.ExitTogetherGacha();
        // EnterStage left MMO_NowStageType untouched and never registered its throwing callback.
        Assert.Equal(1u, Net.MMO_NowStageType);
        Assert.Throws<NullReferenceException>(() => Client.Login(null));
        Assert.Throws<NullReferenceException>(() => Client.StoreBuy(1, null));

        // A client whose connection failed: requests are dropped by the session.
        server.Stop();
        // The server is stopped, so this connection attempt fails and the session reports
        // kConnectionFailed.
        Connect();
        Until(() => events.Contains(SessionEventType.kConnectionFailed));
        Client.Revival(false, null);
        Client.GetTowerOfGodRanking(null);
        // The failed session sent nothing, so the stopped server recorded no requests.
        Assert.Empty(server.Requests);
    }
}

// The receiver's rules, without a connection.
[Collection("client")]
public class RecvHandlerTests
{
    /// <summary>
    /// Wraps a message and its type the same way they arrive from the network, so OnMessage can be
    /// fed directly.
    /// </summary>
    static FunMessage Fun(object message, MessageType kind) => FunapiMessage.CreateFunMessage(message, kind);

    [Fact]
    public void CallbacksAreKeyedByReplyNameAndReplaced()
    {
        var recver = new RecvHandler();
        var got = new List<string>();
        // Lookup of res_StoreBuy gives the same key as the literal "res_StoreBuy", so the second
        // AddCBDic replaces the first and only "second 6" is recorded.
        recver.AddCBDic(MessageTable.Lookup(MessageType.res_StoreBuy), m => got.Add("first"));
        recver.AddCBDic("res_StoreBuy", m => got.Add("second " + ((ResStoreBuy)m).UseItemId));
        recver.OnMessage(Fun(new ResStoreBuy { UseItemId = 6 }, MessageType.res_StoreBuy));
        // A reply with no registered callback is dropped without throwing.
        recver.OnMessage(Fun(new ResUsePotion(), MessageType.res_UsePotion));   // nothing registered
        Assert.Equal(new[] { "second 6" }, got);

        // ClearHandler removes every callback, so the later res_StoreBuy adds nothing to got.
        recver.ClearHandler();
        recver.OnMessage(Fun(new ResStoreBuy(), MessageType.res_StoreBuy));
        Assert.Single(got);
    }

    [Fact]
    public void ResErrorGoesToTheStandingHandler()
    {
        var recver = new RecvHandler();
        var log = new StringWriter();
        TextWriter was = Console.Error;
        // Console.Error is redirected to capture the error text and is restored in finally.
        Console.SetError(log);
        try
        {
            // Sent before RegisterRecvHandler, so this error is not written.
            recver.OnMessage(Fun(new ResError { Code = 3, Msg = "a" }, MessageType.res_Error));
            recver.RegisterRecvHandler();
            recver.OnMessage(Fun(new ResError { Code = 4, Msg = "no stage" }, MessageType.res_Error));
        }
        finally { Console.SetError(was); }
        Assert.DoesNotContain("3: a", log.ToString());
        Assert.Contains("game server error 4: no stage", log.ToString());
    }
}
