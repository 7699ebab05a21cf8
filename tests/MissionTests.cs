/*
 * Opens the mission screens with Data.QuestDic seeded through Quests, then checks the rows, reward
 * icons and requests that claiming sends. Each test starts from an engine reset, invariant
 * culture, account exp 150 and an empty quest dictionary. Rows and Rewards flatten what the grid
 * shows into strings, so whole lists compare in one assertion. Requests gives the route and body
 * of each request after a count taken before the action. Tests that change a quest table row's day
 * undo it in a finally block, so the change does not outlive the test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

// S10 and S11: the mission screens opened from their view files, against the in-process web server stand-in.
[Collection("client")]
public class MissionTests : IClassFixture<WebFixture>
{
    readonly WebFixture f;
    static NetData Data => Immortal<NetData>.instance;

    public MissionTests(WebFixture f)
    {
        this.f = f;
        Engine.Reset();
        // Invariant culture fixes the group separator, so progress prints as "1,200/3,000".
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Data.userInfo.account_exp = 150;                    // level 2
        Data.QuestDic = new Dictionary<uint, NetData.QuestData>();
    }

    /// <summary>
    /// A later entry with the same id replaces the earlier one; complete is 1 for a claimed quest.
    /// </summary>
    static void Quests(params (uint id, int type, uint progress, int complete)[] quests)
    {
        foreach (var q in quests)
            Data.QuestDic[q.id] = new NetData.QuestData { quest_id = q.id, quest_type = q.type, quest_progress = q.progress, is_complete = q.complete };
    }

    static void Frames(int n) { for (int i = 0; i < n; i++) Engine.Step(0.1f); }

    /// <summary>
    /// Returns null for a path that is not open, so Assert.Null can check that a panel closed.
    /// Text, by contrast, throws.
    /// </summary>
    static GameObject Panel(string path) => Immortal<UIMgr>.instance.Root.transform.Find(path)?.gameObject;

    static string Text(string path) => Panel(path).GetComponent<UILabel>().text;

    /// <summary>
    /// The argument is the quest type the tab lists.
    /// </summary>
    static MissionPanel OpenTab(int type) => UIMgr.Open("Mission/MissionPanel", type).GetComponent<MissionPanel>();

    // The rows shown, top-down, as "name count".
    static List<string> Rows(MissionPanel panel) => panel.missionList.grid.GetComponentsInChildren<MissionContent>()
        .Select(r => r.MissionNameLabel.text + " " + r.CountLabel.text).ToList();

    // A row's shown rewards as "icon count", with "(grade)" when its grade icon shows.
    static IEnumerable<string> Rewards(MissionContent row) => row.RewardIconObjs.Where(o => o.activeSelf).Select(o =>
        o.transform.Find("ContentIcon").GetComponent<UISprite>().spriteName + " " + o.transform.Find("ContentLabel").GetComponent<UILabel>().text
        + (o.transform.Find("GradeIcon").gameObject.activeSelf ? " (" + o.transform.Find("GradeIcon").GetComponent<UISprite>().spriteName + ")" : ""));

    /// <summary>
    /// Skips the first requests, leaving only those sent since the given count, each as "route
    /// body".
    /// </summary>
    List<string> Requests(int from) => f.Server.Received.Skip(from).Select(r => r.Key + " " + r.Value).ToList();

    [Fact]
    public void S10_tab_lists_its_quests_and_receive_all_claims_the_finished_ones()
    {
        // Quest 1002 at 10/10 shows as Done; quest 1003 is not listed on the tab. The receive
        // count of 2 covers 1002 and type-2 quest 2001, but not guild quest 5001.
        Quests((1001, 1, 1200, 0), (1002, 1, 10, 0), (1003, 1, 1, 0), (2001, 2, 1, 0), (5001, 5, 40, 0));
        MissionPanel panel = OpenTab(1);
        Assert.Equal(new[] { "Stage runner Done", "Gold digger 1,200/3,000" }, Rows(panel));
        Assert.Equal("2", panel.ReceiveCountLabel.text);
        MissionContent row = panel.missionList.grid.GetComponentsInChildren<MissionContent>()[0];
        Assert.Equal(new[] { "n_icon_exp_01 50", "n_icon_gold 500", "n_icon_ruby 20", "eq_sword_01 1" }, Rewards(row));   // five rewards, four slots

        int sent = f.Server.Received.Count;
        NGUIEvents.Click(panel.ReceiveBtn);
        // The claim sends both finished ids in one request, then adds quest 1005 in state 0.
        Assert.Equal(new[] { "/quest/clears {\"quest_id_arr\":[1002,2001]}", "/quest/add {\"quest_id_arr\":[1005],\"add_state_arr\":[0]}" }, Requests(sent));
        Assert.Equal("2 missions received", Text("MissionAllReceivePanel/Msg"));
        Assert.Equal("Stage runner\nDaily login", Text("MissionAllReceivePanel/List"));
        Assert.Equal("Monster hunter 0/20", Rows(panel)[2]);       // the list was rebuilt with the quest the level opened
        MissionContent hunter = panel.missionList.grid.GetComponentsInChildren<MissionContent>()[2];
        Assert.Equal(new[] { "n_energy 10", "item_potion 3" }, Rewards(hunter));                 // an item sent by mail
        // The mailed item's icon is drawn at 0.8 scale.
        Assert.Equal(Vector3.one * 0.8f, hunter.RewardIconObjs[1].transform.Find("ContentIcon").localScale);
        NGUIEvents.Click(Panel("MissionAllReceivePanel/ConfirmBtn"));  // no level-up: nothing follows
        Frames(1);
        Assert.Null(Panel("MissionAllReceivePanel"));
        Assert.Null(Panel("LevelupPanel"));

        // With a level-up, Confirm then runs the level-up action.
        UIMgr.Open("Mission/MissionAllReceivePanel", new List<uint> { 1001 }, (Action)(() => UIMgr.Open("Popup/LevelupPanel")));
        NGUIEvents.Click(Panel("MissionAllReceivePanel/ConfirmBtn"));
        Assert.Equal("Account level 2!", Text("LevelupPanel/Level"));
    }

    /// <summary>
    /// DayOfWeek runs from Sunday 0 to Saturday 6, and the table's 1 is Monday, so adding 1 names
    /// tomorrow. On a Wednesday (3) this gives 4, Thursday; on a Sunday (0) it gives 1, Monday.
    /// </summary>
    static int Tomorrow => (int)DateTime.Now.DayOfWeek % 7 + 1;    // the quest table's weekday 1 (Monday) … 7

    [Fact]
    public void Each_tab_lists_only_its_own_quests()
    {
        Quests((1001, 1, 1200, 0), (1003, 1, 1, 0), (9999, 1, 0, 0), (2001, 2, 0, 0), (5001, 5, 100, 1));
        Assert.Equal(new[] { "Gold digger 1,200/3,000" }, Rows(OpenTab(1)));   // no tutorial, no unknown quest, no other type

        // Guild tabs: the player's quests, claimed ones too, then those not received yet that the level
        // allows and that run today, by array.
        Assert.Equal(new[] { "Daily login 0/1", "Daily stage 0/1" }, Rows(OpenTab(2)));
        Data.QuestDic.Remove(2001);
        // With 2001 removed, both quests are unreceived and listed in table order, 2002 first.
        Assert.Equal(new[] { "Daily stage 0/1", "Daily login 0/1" }, Rows(OpenTab(2)));
        var q2002 = LowDataMgr.GetQuestData(2002);
        // A day of tomorrow keeps 2002 off today's list.
        q2002.day = Tomorrow;
        try { Assert.Equal(new[] { "Daily login 0/1" }, Rows(OpenTab(2))); }
        finally { q2002.day = 0; }
        MissionPanel guild = OpenTab(5);
        Assert.Equal(new[] { "Guild donor Done" }, Rows(guild));                 // Guild elder needs level 30
        // Guild donor is claimed (complete 1), so its state reads Received.
        Assert.Equal("Received", guild.transform.Find("List/Grid/Mission0/State/Label").GetComponent<UILabel>().text);
    }

    [Fact]
    public void Receive_all_with_nothing_finished_shows_the_error_popup_and_an_error_reply_changes_nothing()
    {
        Quests((1001, 1, 1200, 0), (1002, 1, 10, 0), (5001, 5, 100, 0));
        var q1002 = LowDataMgr.GetQuestData(1002);
        q1002.day = Tomorrow;
        try
        {
            MissionPanel panel = OpenTab(1);
            // With nothing finished, the receive count is hidden.
            Assert.False(panel.ReceiveCountLabel.gameObject.activeSelf);
            int sent = f.Server.Received.Count;
            NGUIEvents.Click(panel.ReceiveBtn);     // 1002 does not run today, 5001 is the guild screen's
            Assert.Empty(Requests(sent));
            Assert.Equal("There are no missions to receive.", Text("ErrPopupPanel/Msg"));
            NGUIEvents.Click(Panel("ErrPopupPanel/OkBtn"));
            Frames(1);
            Assert.Null(Panel("ErrPopupPanel"));

            // Progress 3000 finishes 1001, so the next click claims it.
            Data.QuestDic[1001].quest_progress = 3000;
            f.Server.Errors["/quest/clears"] = "3001";
            try { NGUIEvents.Click(panel.ReceiveBtn); }
            finally { f.Server.Errors.Clear(); }
            // The request still goes out, but the error reply opens no result panel.
            Assert.Equal(new[] { "/quest/clears {\"quest_id_arr\":[1001]}" }, Requests(sent));
            Assert.Null(Panel("MissionAllReceivePanel"));
        }
        finally { q1002.day = 0; }
    }

    [Fact]
    public void A_row_opens_its_reward_screen_which_claims_and_the_toast_fades_and_calls_back()
    {
        Quests((1001, 1, 3000, 0), (1002, 1, 4, 0));
        MissionPanel panel = OpenTab(1);
        NGUIEvents.Click(Panel("MissionPanel/List/Grid/Mission1"));          // not finished: nothing to receive
        Assert.False(Panel("MissionRewardPanel/ReceiveBtn").activeSelf);
        NGUIEvents.Click(Panel("MissionRewardPanel/PanelCloseBtn"));
        Frames(1);

        // Mission0 is Gold digger, finished at 3000.
        NGUIEvents.Click(Panel("MissionPanel/List/Grid/Mission0"));
        Assert.Equal("Gold digger", Text("MissionRewardPanel/Title"));
        int sent = f.Server.Received.Count;
        NGUIEvents.Click(Panel("MissionRewardPanel/ReceiveBtn"));
        // A single row's claim uses /quest/clear with one id, then adds the next quest.
        Assert.Equal(new[] { "/quest/clear {\"quest_id\":1001}", "/quest/add {\"quest_id_arr\":[1004],\"add_state_arr\":[0]}" }, Requests(sent));
        Assert.Equal(new[] { "Stage runner 4/10", "Big spender 0/5" }, Rows(panel));   // claimed quest gone, the next one in
        // The sword reward shows its grade icon here.
        Assert.Equal(new[] { "n_icon_gold 300", "eq_sword_01 1 (grade_3)" }, Rewards(panel.missionList.grid.GetComponentsInChildren<MissionContent>()[1]));

        var toast = Panel("MissionConfirmPanel").GetComponent<MissionConfirmPanel>();
        Assert.Equal("Reward received!", toast.guideLbl.text);
        Assert.Equal(new[] { "n_icon_exp_01 120", "n_icon_gold 1500" },
            toast.RewardIcon.Where(i => i.gameObject.activeSelf).Select((i, k) => i.spriteName + " " + toast.RewardLabel[k].text));
        int called = 0;
        toast.callBackLevelup = () => called++;
        // After 1.0 s the toast is still opaque; by 1.2 s it fades; by 1.5 s the callback has run
        // once and the toast is destroyed.
        Frames(10);
        Assert.Equal(1f, toast.GetComponent<UIPanel>().alpha);
        Frames(2);
        Assert.True(toast.GetComponent<UIPanel>().alpha < 1f);
        Frames(3);
        Assert.Equal(1, called);
        Assert.True(toast == null);

        // A mail reward: its icon and amount, and what it is on the extra line.
        Quests((1005, 1, 20, 0));
        OpenTab(1);
        var hunter = Immortal<UIMgr>.instance.Root.GetComponentsInChildren<MissionContent>().First(r => r.questData.quest_id == 1005);
        toast = UIMgr.Open("Mission/MissionConfirmPanel").GetComponent<MissionConfirmPanel>();
        // Init with an empty message and the mail-reward row lists energy and the mailed item,
        // with the item's name on the bonus line.
        toast.Init("", hunter);
        Assert.Equal("n_energy 10|item_potion 3", string.Join("|", toast.RewardIcon.Where(i => i.gameObject.activeSelf).Select((i, k) => i.spriteName + " " + toast.RewardLabel[k].text)));
        Assert.Equal("Bonus: Small potion", toast.AddRewardLabel.text);
    }

    [Fact]
    public void S11_complete_panel_shows_title_text_and_up_to_four_rewards_and_closes()
    {
        Quests((1001, 1, 0, 0), (1002, 1, 0, 0));
        OpenTab(1);
        var rows = Immortal<UIMgr>.instance.Root.GetComponentsInChildren<MissionContent>();
        // Opened with the row and the quest id whose title, text and rewards it shows.
        GameObject go = UIMgr.Open("Mission/MissionCompletePanel", rows[1], 1002u);
        Assert.Equal("Stage runner", Text("MissionCompletePanel/Title"));
        Assert.Equal("Clear 10 stages.", Text("MissionCompletePanel/Text"));
        // Each visible ContentIcon is paired with the ContentLabel that has the same final digit.
        string Slots() => string.Join(",", Enumerable.Range(1, 4).Select(i => Panel("MissionCompletePanel/MissionRewardContent/ContentIcon" + i))
            .Where(o => o.activeSelf).Select(o => o.GetComponent<UISprite>().spriteName + " " + Text("MissionCompletePanel/MissionRewardContent/ContentLabel" + o.name[^1])));
        // Only four of the quest's rewards are shown; exp uses the n_icon_plus_01 icon here rather
        // than n_icon_exp_01.
        Assert.Equal("n_icon_plus_01 50,n_icon_gold 500,n_icon_ruby 20,eq_sword_01 1", Slots());
        NGUIEvents.Click(Panel("MissionCompletePanel/ConfirmBtn"));
        Frames(1);
        Assert.True(go == null);

        go = UIMgr.Open("Mission/MissionCompletePanel", rows[0], 1001u);
        Assert.Equal("n_icon_plus_01 120,n_icon_gold 1500", Slots());
        NGUIEvents.Click(Panel("MissionCompletePanel/PanelCloseBtn"));
        Frames(1);
        Assert.True(go == null);

        // Energy and mail rewards get no slot here.
        Quests((1005, 1, 20, 0));
        OpenTab(1);
        var hunter = Immortal<UIMgr>.instance.Root.GetComponentsInChildren<MissionContent>().First(r => r.questData.quest_id == 1005);
        UIMgr.Open("Mission/MissionCompletePanel", hunter, 1005u);
        Assert.Equal("", Slots());
    }
}
