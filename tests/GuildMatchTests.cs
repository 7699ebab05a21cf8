/*
 * Tests drive the guild match panel and its result panel by stepping the engine and reading
 * labels, sprites and bars found by child path. The constructor resets the engine, gives
 * PlayerPrefs a fresh temporary file, resets the shared NetData and scene fields the panels read,
 * and instantiates the match prefab, whose component the tests use for the clock and the player
 * controller. Each test first creates its units with Unit, then opens a panel and asserts on what
 * it draws. Frames advances time in fixed steps so countdowns, HP bars and cut scenes move on
 * between checks.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// Jobs S6, S7: the guild match screen and its result screen from their view files, over a match of
// GuildKnight units (Resources/Unit) made current by the view file Game/GuildMatch.
[Collection("client")]
public class GuildMatchTests
{
    /// <summary>
    /// These are process-wide singletons. Every test in the client collection shares them, so xUnit
    /// runs those tests one at a time, and the constructor resets each field these tests read.
    /// </summary>
    static NetData Net => Immortal<NetData>.instance;
    static SceneManager Scene => Immortal<SceneManager>.instance;
    /// <summary>
    /// The component on the instantiated match prefab. S6 reads its LimitTime and S7 passes its
    /// player controller to the result panel.
    /// </summary>
    readonly GuildMatchGameInfo match;

    public GuildMatchTests()
    {
        // xUnit builds a new instance of the class for each test, so this setup runs before every
        // test.
        Engine.Reset();
        // A new temporary file for each test keeps preferences saved by one test from reaching the
        // next.
        PlayerPrefs.Path = Path.GetTempFileName();
        // NextRoundReady is static and the countdown test turns it on, so it is cleared here as
        // well as at the end of that test.
        PVPGameInfo.NextRoundReady = false;
        Net.Nickname = "Aldric";
        NetData.GW_CamperName = "Ironwall";
        Net.GuildDeckList = new List<uint>();
        // An empty defence record has no slots set, so tests that give no enemy deck start from no
        // enemy round assignments.
        Net.guildTargetDeffenseDeckInfo = new NetData.GuildDeckInfo();
        // LastAction is cleared so the exit-button check in S7 sees only the action its own click
        // records.
        Scene.LastAction = default;
        match = Object.Instantiate((GameObject)Resources.Load("Game/GuildMatch")).GetComponent<GuildMatchGameInfo>();
    }

    /// <summary>
    /// Builds one unit from the GuildKnight prefab. Team 0 is the own side and team 1 the enemy. By
    /// the tests' assertions, the default low id 101 shows as a Knight and 102 as an Archer. Grade
    /// and transcend go into syncData, and level goes into CharInfo.
    /// </summary>
    static Pc Unit(uint gsn, uint team, uint low = 101, byte grade = 3, int level = 10, byte transcend = 0)
    {
        var pc = Object.Instantiate((GameObject)Resources.Load("Unit/GuildKnight")).GetComponent<Pc>();
        pc.Pc_Gsn = gsn;
        pc.TeamID = team;
        pc.syncData.LowID = low;
        pc.syncData.Grade = grade;
        pc.syncData.Transcend = transcend;
        pc.CharInfo.Level = level;
        return pc;
    }

    /// <summary>
    /// Each call runs n steps of dt seconds. For example, Frames(4, 0.5f) advances 2 s.
    /// </summary>
    static void Frames(int n, float dt = 0.1f) { for (int i = 0; i < n; i++) Engine.Step(dt); }
    /// <summary>
    /// Transform.Find returns null for a missing path, so a wrong path fails the test with a
    /// NullReferenceException rather than a false result.
    /// </summary>
    static GameObject At(GameObject root, string path) => root.transform.Find(path).gameObject;
    static string Text(GameObject root, string path) => At(root, path).GetComponent<UILabel>().text;
    static string Sprite(GameObject root, string path) => At(root, path).GetComponent<UISprite>().spriteName;
    /// <summary>
    /// Fill reads a sprite's fillAmount, which holds the team HP totals. Bar reads a progress bar's
    /// value, which holds each card's HP.
    /// </summary>
    static float Fill(GameObject root, string path) => At(root, path).GetComponent<UISprite>().fillAmount;
    static float Bar(GameObject root, string path) => At(root, path).GetComponent<UIProgressBar>().value;

    [Fact]
    public void S6_match_shows_names_cards_by_round_hp_bars_and_countdown_and_pause_and_chat_open()
    {
        // Deck order sets the own rounds: entries 1 to 3 go to round 1 and entry 4 to round 2.
        // That is why Round2 holds only Card1.
        Net.GuildDeckList = new List<uint> { 11, 12, 13, 14 };
        // Defence slots 1 and 4 put the enemy knight in round 1 and the enemy archer in round 2.
        Net.guildTargetDeffenseDeckInfo = new NetData.GuildDeckInfo { guild_pc_gsn_1 = 21, guild_pc_gsn_4 = 24 };
        Pc k1 = Unit(11, 0), k2 = Unit(12, 0, 102, 2, 5);
        Unit(13, 0); Unit(14, 0, 102, 2, 5);
        Pc e1 = Unit(21, 1); Unit(24, 1, 102, 2);
        GameObject go = UIMgr.Open("GuildMatchPanel");

        Assert.Equal("Aldric", Text(go, "MyName"));
        Assert.Equal("Ironwall", Text(go, "TargetName"));
        Assert.Equal("icon_unit_knight", Sprite(go, "MyTeam/Round1/Card1/Icon"));
        Assert.Equal("grade_3", Sprite(go, "MyTeam/Round1/Card1/Grade"));
        Assert.Equal("Knight", Text(go, "MyTeam/Round1/Card1/Name"));
        Assert.Equal("10", Text(go, "MyTeam/Round1/Card1/Lv"));
        Assert.Equal("Archer", Text(go, "MyTeam/Round1/Card2/Name"));
        Assert.True(At(go, "MyTeam/Round1/Card3").activeSelf);
        Assert.Equal("Archer", Text(go, "MyTeam/Round2/Card1/Name"));      // deck entry 4: round 2
        Assert.False(At(go, "MyTeam/Round2/Card2").activeSelf);
        Assert.Equal("Knight", Text(go, "EnemyTeam/Round1/Card1/Name"));
        Assert.Equal("Archer", Text(go, "EnemyTeam/Round2/Card1/Name"));   // defence slot 4: round 2
        Assert.False(At(go, "EnemyTeam/Round1/Card2").activeSelf);
        Assert.False(At(go, "MyTeam/Round2").activeSelf);                 // round 1 shows first

        // By the asserted bars, 250 HP fills the knight card to 0.25 and 600 fills the enemy
        // knight to 0.6. A unit at 0 HP gets a 0 bar and its Blind shown.
        k1.CharInfo.Hp = 250; k2.CharInfo.Hp = 0; e1.CharInfo.Hp = 600;
        Frames(1);
        Assert.Equal(0.25f, Bar(go, "MyTeam/Round1/Card1/HpSlider"));
        Assert.Equal(0f, Bar(go, "MyTeam/Round1/Card2/HpSlider"));
        Assert.True(At(go, "MyTeam/Round1/Card2/Blind").activeSelf);      // blind at 0 HP only
        Assert.False(At(go, "MyTeam/Round1/Card1/Blind").activeSelf);
        Assert.Equal(1250f / 3000f, Fill(go, "MyAllHp"), 4);
        Assert.Equal(0.6f, Fill(go, "TargetAllHp"), 4);

        // Time so far is 0.1 s plus 4 × 0.5 s, which is 2.1 s. 87.9 s remain and the label shows
        // 87, so the seconds are cut, not rounded.
        Frames(4, 0.5f);                                                  // 90 s less 2.1 s
        Assert.Equal("87", Text(go, "TimeLabel"));
        // With the flag set, the label shows 90 again after two more half-second frames.
        PVPGameInfo.NextRoundReady = true;                                // between rounds: the round's limit
        Frames(2, 0.5f);
        Assert.Equal("90", Text(go, "TimeLabel"));
        PVPGameInfo.NextRoundReady = false;

        Assert.True(NGUIEvents.Click(At(go, "pauseButton")));
        GameObject pause = UIMgr.GetUI("InGame/InGamePausePanel");
        Assert.Equal("Paused", Text(pause, "Title"));
        // The limit is saved before two seconds of paused frames so the test can check it is
        // unchanged.
        float left = match.LimitTime;
        Frames(4, 0.5f);                                                  // the clock stands while paused
        Assert.Equal(left, match.LimitTime);
        NGUIEvents.Click(At(pause, "ContinueButton"));
        Frames(1);
        Assert.Null(UIMgr.GetUI("InGame/InGamePausePanel"));
        // Going back from the game screen reopens the pause panel and leaves the match panel
        // active.
        Immortal<UIMgr>.instance.Prev();                                  // back pauses too
        Assert.NotNull(UIMgr.GetUI("InGame/InGamePausePanel"));
        Assert.True(go.activeSelf);

        // The chat button opens the chat panel with the All channel selected.
        Assert.True(NGUIEvents.Click(At(go, "ChattingButton")));
        Assert.Equal("All", Text(UIMgr.GetUI("ChattingPanel"), "ChannelLabel"));
    }

    [Fact]
    public void S6_rounds_come_from_the_decks_unmatched_units_go_to_round_1_and_max_shows_at_the_cap_or_when_transcended()
    {
        // The deck has three entries and holds no gsn 99, so unit 99 still shows in own round 1,
        // as the second card.
        Net.GuildDeckList = new List<uint> { 11, 12, 13 };
        // Slots 3, 5 and 7 fall in rounds 1, 2 and 3. Together with slot 4 going to round 2 in the
        // first test, this fits three slots per round. Enemy 77 is in no slot and goes to round 1.
        Net.guildTargetDeffenseDeckInfo = new NetData.GuildDeckInfo { guild_pc_gsn_3 = 23, guild_pc_gsn_5 = 25, guild_pc_gsn_7 = 27 };
        // Level 17 shows as "17". Level 18 shows "Max", which matches the cap named below. Level 2
        // with transcend 1 also shows "Max".
        Unit(11, 0, level: 17); Unit(99, 0, level: 18); Unit(13, 0, level: 2, transcend: 1);
        Unit(23, 1); Unit(25, 1, 102, 2); Unit(27, 1, 102, 2); Unit(77, 1);
        GameObject go = UIMgr.Open("GuildMatchPanel");

        Assert.Equal("17", Text(go, "MyTeam/Round1/Card1/Lv"));
        Assert.Equal("Max", Text(go, "MyTeam/Round1/Card2/Lv"));          // gsn 99, not in the deck: round 1; level 18 = cap
        Assert.Equal("Max", Text(go, "MyTeam/Round1/Card3/Lv"));          // transcended at level 2
        Assert.Equal("Knight", Text(go, "EnemyTeam/Round1/Card1/Name"));  // slot 3
        Assert.Equal("Knight", Text(go, "EnemyTeam/Round1/Card2/Name"));  // gsn 77, in no slot: round 1
        Assert.Equal("Archer", Text(go, "EnemyTeam/Round2/Card1/Name"));  // slot 5
        Assert.Equal("Archer", Text(go, "EnemyTeam/Round3/Card1/Name"));  // slot 7
        Assert.False(At(go, "EnemyTeam/Round2/Card2").activeSelf);

        // The argument is a zero-based round index, so 2 shows the Round3 groups and hides Round1.
        go.GetComponent<GuildMatchPanel>().SetTeamGroup(2);
        Assert.True(At(go, "EnemyTeam/Round3").activeSelf);
        Assert.False(At(go, "EnemyTeam/Round1").activeSelf);
    }

    [Fact]
    public void S6_cards_stand_in_their_own_round_whatever_order_the_units_come_in()
    {
        Net.GuildDeckList = new List<uint> { 11, 12, 13, 14 };
        Net.guildTargetDeffenseDeckInfo = new NetData.GuildDeckInfo { guild_pc_gsn_4 = 24 };
        Pc archer = Unit(14, 0, 102, 2);                                  // round 2 comes first
        Unit(11, 0); Unit(24, 1, 102, 2);                                 // the enemy has no round 1
        GameObject go = UIMgr.Open("GuildMatchPanel");

        Assert.Equal("Knight", Text(go, "MyTeam/Round1/Card1/Name"));
        Assert.Equal("Archer", Text(go, "MyTeam/Round2/Card1/Name"));
        Assert.Equal("Archer", Text(go, "EnemyTeam/Round2/Card1/Name"));
        Assert.False(At(go, "EnemyTeam/Round1/Card1").activeSelf);

        // Index 1 selects the Round2 groups, where the archer's card sits, before its HP drops.
        go.GetComponent<GuildMatchPanel>().SetTeamGroup(1);
        archer.CharInfo.Hp = 0;
        Frames(1);
        Assert.Equal(0f, Bar(go, "MyTeam/Round2/Card1/HpSlider"));
        Assert.True(At(go, "MyTeam/Round2/Card1/Blind").activeSelf);
    }

    [Fact]
    public void S7_result_shows_the_won_or_lost_text_and_units_by_slot_and_exit_goes_to_town()
    {
        // No deck is set here. Result slots hold the leader in Slot1 and the other units in Slot2
        // and Slot3 in the order they were made. Slot4 stays hidden because there are three units.
        Unit(1, 0); Unit(2, 0, 102, 2, 7);
        Pc leader = Unit(3, 0, level: 18, transcend: 1);
        leader.IsLeader = true;
        // true opens the won layout. The player controller comes from the match object.
        GameObject go = UIMgr.Open("GuildMatchResultPanel", true, match.GetPlayerController());

        // At 0.1 s the results are hidden. After 0.8 s more the success sprite of the cut scene
        // shows. After 2.5 s more the top group and background are gone and the results are shown.
        Frames(1);
        Assert.False(At(go, "ResultGroup").activeSelf);
        Frames(8);                                                        // the wing cut scene
        Assert.True(At(go, "TopGroup/SuccessSprite").activeSelf);
        Assert.False(At(go, "ResultGroup").activeSelf);
        Frames(25);
        Assert.False(At(go, "TopGroup").activeSelf);
        Assert.False(At(go, "BaseBackGround").activeSelf);
        Assert.Equal("Victory! Your guild holds the field.", Text(go, "ResultGroup/InfoLabel2"));
        Assert.Equal("Lv.18", Text(go, "ResultGroup/Characters/Slot1/LvLabel"));     // the leader in the centre
        // Grade 3 with transcend 1 shows the "_t1" grade sprite.
        Assert.Equal("grade_3_t1", Sprite(go, "ResultGroup/Characters/Slot1/GradeIcon"));
        Assert.Equal("Lv.10", Text(go, "ResultGroup/Characters/Slot2/LvLabel"));
        Assert.Equal("Lv.7", Text(go, "ResultGroup/Characters/Slot3/LvLabel"));
        Assert.Equal("icon_property_1", Sprite(go, "ResultGroup/Characters/Slot3/PropertyIcon"));
        Assert.False(At(go, "ResultGroup/Characters/Slot3/ExpSlider").activeSelf);
        Assert.False(At(go, "ResultGroup/Characters/Slot4").activeSelf);
        // The result screen hides the leader's object and leaves it idle and static, playing
        // idle01, with the camera turned to 180 degrees.
        Assert.False(leader.gameObject.activeSelf);
        Assert.Equal(UnitState.Idle, leader.FSM.State);
        Assert.True(leader.IsStatic);
        Assert.True(leader.Animation.IsPlaying("idle01"));
        Assert.Equal(180f, Immortal<CameraManager>.instance.RtsCamera.Rotation);

        // Exit records GO_TOWN and PVP_GAME as where the lobby was entered from.
        Assert.True(NGUIEvents.Click(At(go, "ResultGroup/ExitButton")));
        Assert.Equal(_ACTION.GO_TOWN, Scene.LastAction);
        Assert.Equal(_STATE.PVP_GAME, Scene.LobbyFrom);

        // false opens the lost layout. It skips the cut scene, and Slot1 still holds the leader.
        go = UIMgr.Open("GuildMatchResultPanel", false, match.GetPlayerController());
        Assert.False(At(go, "TopGroup").activeSelf);                      // lost: the results at once
        Assert.True(At(go, "ResultGroup").activeSelf);
        Assert.Equal("Defeat. The defenders held their ground.", Text(go, "ResultGroup/InfoLabel2"));
        Assert.Equal("Lv.18", Text(go, "ResultGroup/Characters/Slot1/LvLabel"));
    }
}
