/*
 * Drives the mine start, mine reward and mine match reward screens and the relay store and
 * material slot components. Each test opens them through UIMgr, reads labels and sprites from
 * child objects found by path, and clicks them through NGUIEvents. The constructor resets the
 * engine and the shared Immortal and Singleton state before every test, because xUnit builds a new
 * class instance per test while those instances live on. Requests are checked through the
 * fixture's Received list, and failures are injected per route through its Errors map. Frames
 * advances time in 0.1 s steps so camera moves, animations and effects can finish.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Jobs S3-S5, C2, C3: the mine screens and the shop components from their view files, the web requests
// going to the in-process stand-in web server (WebFixture).
[Collection("client")]
public class MineShopTests : IClassFixture<WebFixture>
{
    /// <summary>
    /// One fixture serves every test of this class, so its Received list keeps growing across tests
    /// and its Errors map would carry over without the clear below.
    /// </summary>
    readonly WebFixture f;
    static NetData Net => Immortal<NetData>.instance;
    static SceneManager Scene => Immortal<SceneManager>.instance;

    public MineShopTests(WebFixture f)
    {
        this.f = f;
        Engine.Reset();
        // A fresh temporary file for each test, so stored preferences from one test are not read
        // by the next.
        PlayerPrefs.Path = Path.GetTempFileName();
        f.Server.Errors.Clear();
        TutorialMgr.ContentOpenTutorial = false;
        UIHelper.SetPaymentAnswer(null);
        // The GOOGLE market is the default here; the receipt test switches to IOS to get an iOS
        // product id.
        GameDefine.MaketType = eMaketType.GOOGLE;
        StructureBase.SelectBuild = null;
        Singleton<StructureMgr, StructureBase>.instance.CreateBuildDic.Clear();
        Net.DailyTicketList = new List<NetData.DailyTicket>();
        Net.ShopDataList = new List<NetData.ShopData>();
        // The deck lists in the reward tests refer to these units by pc_gsn 11, 12 and 13. Unit
        // 11's star grade 3, awaken type 2 and transcend grade 1 give the grade sprite
        // "grade_3_a2_t1".
        Net.UnitList = new List<NetData.UnitData>
        {
            new NetData.UnitData { pc_gsn = 11, pc_id = 101, star_grade = 3, pc_exp = 1000, pc_transcend_grade = 1, pc_awaken_type = 2 },
            new NetData.UnitData { pc_gsn = 12, pc_id = 102, star_grade = 2, pc_exp = 300 },
            new NetData.UnitData { pc_gsn = 13, pc_id = 103 },           // no model rows
        };
    }

    /// <summary>
    /// Each step is 0.1 s, so Frames(6) advances 0.6 s and Frames(11) advances 1.1 s.
    /// </summary>
    static void Frames(int n) { for (int i = 0; i < n; i++) Engine.Step(0.1f); }
    /// <summary>
    /// "N0" adds the current culture's group separator and drops decimals. Building the expected
    /// text the same way keeps the separator out of the assertions.
    /// </summary>
    static string N(long v) => v.ToString("N0");
    /// <summary>
    /// Transform.Find takes a slash-separated path relative to root. A missing child gives null,
    /// and reading .gameObject from it then throws.
    /// </summary>
    static GameObject At(GameObject root, string path) => root.transform.Find(path).gameObject;
    static string Text(GameObject root, string path) => At(root, path).GetComponent<UILabel>().text;
    static string Sprite(GameObject root, string path) => At(root, path).GetComponent<UISprite>().spriteName;
    /// <summary>
    /// Fails the test when NGUIEvents.Click returns false.
    /// </summary>
    static void Click(GameObject root, string path) => Assert.True(NGUIEvents.Click(At(root, path)));
    /// <summary>
    /// The UI on top, or null once nothing is open; the null-conditional keeps this from throwing
    /// when the stack is empty.
    /// </summary>
    static GameObject First => Immortal<UIMgr>.instance.GetFirstUI()?.gameObject;
    /// <summary>
    /// The count covers the fixture's whole life, so tests take it before an action and compare the
    /// difference.
    /// </summary>
    int Requests => f.Server.Received.Count;

    [Fact]
    public void S3_mine_start_shows_tickets_gold_and_price_and_a_search_with_enough_gold_opens_the_quarry()
    {
        Net.DailyTicketList.Add(new NetData.DailyTicket { daily_ticket_type = DailyTicketType.Mine, daily_ticket_cnt = 3 });
        (Net.Gold, Net.MineMatchCount, Net.MineOccupyCount) = (12500, 1, 0);
        GameObject go = UIMgr.Open("MineStartPanel");
        Assert.Equal("3", Text(go, "TicketGroup/TicketLabel"));
        Assert.Equal(N(12500), Text(go, "GoldBtn/GoldLbl"));
        Assert.Equal(N(1500), Text(go, "SeachButton/GoleCountLabel"));
        Assert.Equal("Search", Text(go, "SeachButton/SeachButtonLabel"));
        Assert.True(At(go, "NotPanel").activeSelf);
        Assert.False(At(go, "NormalPanel").activeSelf);
        Assert.Equal("Mine", Text(Immortal<UIMgr>.instance.Root, "AssetInfoPanel/Title"));
        Frames(6);                                    // the camera arrives at the mine view
        Transform cam = UIHelper.MainCameraObj.transform;
        Assert.Equal(new Vector3(13.7f, 6f, 14f), cam.position);
        Assert.True(At(go, "Camera").activeSelf);

        int before = Requests;
        // With enough gold, the click sends exactly one match request with revenge set to false.
        Click(go, "SeachButton");
        Assert.Equal(before + 1, Requests);
        Assert.Equal(new KeyValuePair<string, string>("/mine/pvp/match", "{\"revenge\":false}"), f.Server.Received[^1]);
        Assert.Equal(eQuarryType.TARGET, First.GetComponent<UIBasePanel>().parameters[0]);
        Assert.Equal("QuarryPanel", First.name);
        // The search also starts the mine timer at 180.
        Assert.Equal(180f, Net.MineStartTime);
        Assert.False(go.activeSelf);
        Assert.Equal(Vector3.zero, cam.position);     // the camera is back
    }

    [Fact]
    public void S3_a_shortfall_offers_the_shop_and_sends_nothing_E_20110_gets_its_popup_and_close_goes_back()
    {
        (Net.Gold, Net.MineMatchCount, Net.MineOccupyCount) = (1200, 1, 2);
        GameObject go = UIMgr.Open("MineStartPanel");
        Assert.True(At(go, "NormalPanel").activeSelf);
        // There is no mine ticket record in this test, so the ticket count shows 0.
        Assert.Equal("0", Text(go, "TicketGroup/TicketLabel"));
        Frames(6);
        int before = Requests;
        Click(go, "SeachButton");
        // A shortfall is checked before any request, so none goes out.
        Assert.Equal(before, Requests);
        GameObject popup = First;
        Assert.Equal("You need 300 more gold. Go to the shop?", Text(popup, "Message"));
        Assert.Equal("Not enough gold", Text(popup, "Title"));
        Frames(1);
        Assert.False(At(go, "Camera").activeSelf);   // covered: the model camera is off
        Click(popup, "OkButton");
        Assert.Equal("ShopPanel", First.name);
        // OK opens the shop on its cash tab with the gold page.
        Assert.Equal(new object[] { ShopType.Cash, ShopCashType.Gold }, First.GetComponent<UIBasePanel>().parameters);
        First.GetComponent<UIBasePanel>().Close();

        Net.Gold = 5000;
        // 5000 gold passes the price check, so the click reaches the server, which answers with
        // this error code.
        f.Server.Errors["/mine/pvp/match"] = "E_20110";
        Click(go, "SeachButton");
        Assert.Equal("Your mine is under attack right now. Try again later.", Text(First, "Message"));
        Click(First, "OkButton");
        f.Server.Errors["/mine/pvp/match"] = "E_1";   // any other failure does nothing
        Click(go, "SeachButton");
        // Two requests in all: the E_20110 one and the E_1 one. The shortfall click sent none.
        Assert.Equal(before + 2, Requests);
        Frames(1);
        Assert.Equal(go, First);
        Assert.Null(UIMgr.GetUI("QuarryPanel"));

        Click(go, "CloseButton");                     // back waits for the camera to return
        Assert.Equal(go, First);
        Frames(6);
        Assert.Null(First);
        // Compared with == because a destroyed Unity object equals null through its overloaded
        // operator, while the C# reference itself stays set.
        Assert.True(go == null);

        // Challenged mode: the built mine is selected, back returns at once to the building board.
        var building = new GameObject("Mine1041");
        // Registers a built mine under key 1041, which the challenged start panel looks up and
        // selects.
        Singleton<StructureMgr, StructureBase>.instance.CreateBuildDic[1041] = new StructureBase { obj = building };
        GameObject board = UIMgr.Open("BuildingBoardPanel");
        board.GetComponent<BuildingBoardPanel>().AllActive(false, true);
        go = UIMgr.Open("MineStartPanel", true);
        Assert.Equal(building, StructureBase.SelectBuild);
        // While the start panel has the building selected, the building is on layer 11; after the
        // back step it returns to layer 0.
        Assert.Equal(11, building.layer);
        Immortal<UIMgr>.instance.Prev();
        Assert.Equal(0, building.layer);
        Assert.True(board.activeSelf && At(board, "Title").activeSelf);
        Frames(1);
        Assert.Equal(board, First);
    }

    [Fact]
    public void S4_mine_reward_shows_win_and_loss_texts_and_deck_units_and_each_button_sends_its_scene_action()
    {
        // Two deck units fill Slot1 and Slot2, so Slot3 is hidden.
        Net.QuarryDeckList = new List<uint> { 11, 12 };
        // The floor number goes into the win text.
        QuarrySettingPanel.SelectMineInfo.floor_number = 4;
        GameObject go = UIMgr.Open("MineRewardPanel", true);
        Assert.Equal("Mine", Text(go, "Title"));
        Assert.Equal("Result", Text(go, "TitleLbl"));
        Assert.Equal("You took the mine on floor 4.", Text(go, "InfoLabel"));
        // Unit 11 with 1000 exp shows as level 5.
        Assert.Equal("Lv.5", Text(go, "Slot1/LvLabel"));
        Assert.Equal("grade_3_a2_t1", Sprite(go, "Slot1/GradeIcon"));
        Assert.Equal("icon_class_1", Sprite(go, "Slot1/classIcon"));
        Assert.Equal("icon_property_1", Sprite(go, "Slot2/PropertyIcon"));
        Assert.False(At(go, "Slot3").activeSelf);
        GameObject model = At(go, "Slot1/Knight(Clone)");
        // The model is raised 30 units on this screen; the match reward screen uses 45.
        Assert.Equal(new Vector3(0, 30, 0), model.transform.localPosition);
        Assert.Equal(UIHelper.UIRimColor, At(model, "Body").GetComponent<RimShaderColor>().color);
        var ani = model.GetComponent<Animation>();
        // The win animation plays first; after 1.1 s the model is back on its idle loop.
        Assert.True(ani.IsPlaying("victory01"));
        Frames(11);
        Assert.True(ani.IsPlaying("idle01"));

        foreach (var (button, action, lobby) in new[] { ("MineBtn", _ACTION.GO_MINE, true), ("MapBtn", _ACTION.GO_MAP, true), ("ExitBtn", _ACTION.GO_NEXT, false), ("BackBtn", _ACTION.GO_NEXT, false) })
        {
            // Clearing LastAction makes each button's action its own. LobbyFrom is not cleared
            // here, so the null expected after ExitBtn shows the earlier buttons' PVP_GAME is not
            // carried over.
            Scene.LastAction = default;
            Click(go, button);
            Assert.Equal(action, Scene.LastAction);
            Assert.Equal(lobby ? _STATE.PVP_GAME : (_STATE?)null, Scene.LobbyFrom);
        }
        Scene.LastAction = default;
        // The back step acts like ExitBtn, sending GO_NEXT, and leaves this panel on top.
        Immortal<UIMgr>.instance.Prev();
        Assert.Equal(_ACTION.GO_NEXT, Scene.LastAction);
        Assert.Equal(go, First);

        TutorialMgr.ContentOpenTutorial = true;       // loss, during a content-open tutorial
        // Passing false opens the loss variant: no win text, the idle animation from the start,
        // and no map or mine buttons while the tutorial is on.
        go = UIMgr.Open("MineRewardPanel", false);
        Assert.Equal("The raid failed. Your units return home.", Text(go, "InfoLabel"));
        Assert.True(At(go, "Slot2/Archer(Clone)").GetComponent<Animation>().IsPlaying("idle01"));
        Assert.False(At(go, "MapBtn").activeSelf || At(go, "MineBtn").activeSelf);
    }

    [Fact]
    public void S5_mine_match_reward_shows_loot_or_failure_deck_units_and_tickets_and_each_button_sends_its_scene_action()
    {
        // Deck slots follow this order: 11 in Slot1, 99 hides Slot2, 12 in Slot3. Unit 12 with 300
        // exp gives "Lv.3".
        Net.QuarryDeckList = new List<uint> { 11, 99, 12, 13 };
        Net.DailyTicketList.Add(new NetData.DailyTicket { daily_ticket_type = DailyTicketType.Mine, daily_ticket_cnt = 4 });
        // Gold, ruby, diamond and essence fill loot slots 1 to 4 in that order, with counts of
        // 1000 or more grouped.
        Net.MatchMingLootAssetInfo = new NetData.MineLootAssetInfo
            { loot_gold_value = 15000, loot_ruby_value = 20, loot_diamond_value = 3, loot_essence_value = 1200, loot_essence_id = 5003 };
        GameObject go = UIMgr.Open("MineMatchRewardPanel", true);
        var panel = go.GetComponent<MineMatchRewardPanel>();
        Assert.Equal(new[] { N(15000), "20", "3", N(1200) }, new[] { 1, 2, 3, 4 }.Select(i => Text(go, "LootItemSlot_" + i + "/Label")));
        Assert.Equal("icon_essence_fire", Sprite(go, "LootItemSlot_4/EssenceSprite"));
        Assert.False(panel.FailLbl.gameObject.activeSelf);
        Assert.Equal("Next match", Text(go, "NextBtn/NextButtonLabel"));
        Assert.Equal("4", panel.TicketLbl.text);
        Assert.All(panel.itemSlotList, s => Assert.Equal(4, s.transform.childCount));   // two effects each
        Assert.NotNull(At(go, "LootItemSlot_1/Fx_stageclearitem_01(Clone)"));
        Assert.NotNull(At(go, "LootItemSlot_4/Fx_UI_glow(Clone)"));
        Assert.False(At(go, "Slot2").activeSelf);      // 99 is no unit of the player's; 13 is past the third
        Assert.Equal("Lv.3", Text(go, "Slot3/LvLabel"));
        Assert.Equal(new Vector3(0, 45, 0), At(go, "Slot1/Knight(Clone)").transform.localPosition);
        Frames(11);
        // Find, not At, because after 1.1 s the clear-item effect is gone and At would throw.
        Assert.Null(go.transform.Find("LootItemSlot_1/Fx_stageclearitem_01(Clone)"));

        Click(go, "NextBtn");
        // NextBtn starts another mine PvP match and marks the lobby as coming from PVP_GAME.
        Assert.Equal((_ACTION.GO_MINE_PVP, (_STATE?)_STATE.PVP_GAME), (Scene.LastAction, Scene.LobbyFrom));
        Scene.LastAction = default;
        Click(go, "ExitBtn");
        Assert.Equal((_ACTION.GO_NEXT, (_STATE?)null), (Scene.LastAction, Scene.LobbyFrom));

        // With an open event the units go to it (the rim is left to it).
        panel._UiOpenEvent = go.AddComponent<UiOpenEvent>();
        // Units 11 and 12 are the two shown, so the open event gets two. Slot1 still holds a
        // single cloned model, so LateInit does not add a second one.
        panel.LateInit();
        Assert.Equal(2, panel._UiOpenEvent.Units.Count);
        Assert.Null(At(panel._UiOpenEvent.Units[0], "Body").GetComponent<RimShaderColor>());
        Assert.Equal(1, go.transform.Find("Slot1").Cast<Transform>().Count(t => t.name.EndsWith("(Clone)")));

        // Failure: no loot slots, the fail label; no ticket record shows 0; a unit without a model
        // opens the popup whose OK goes back to login.
        Net.DailyTicketList.Clear();
        // Unit 13 has no model rows, which is what raises the popup.
        Net.QuarryDeckList = new List<uint> { 13 };
        go = UIMgr.Open("MineMatchRewardPanel", false);
        Assert.Equal("No loot", Text(go, "FailLbl"));
        Assert.True(At(go, "FailLbl").activeSelf);
        // Passes only when none of the four loot slots is active.
        Assert.DoesNotContain(new[] { 1, 2, 3, 4 }, i => At(go, "LootItemSlot_" + i).activeSelf);
        Assert.Equal("0", Text(go, "TicketGroup/TicketLbl"));
        Assert.Equal("The unit could not be shown. Back to the login screen.", Text(First, "Message"));
        Click(First, "OkButton");
        Assert.Equal(_ACTION.GO_LOGIN, Scene.LastAction);
    }

    [Fact]
    public void C3_relay_offer_shows_name_icon_price_and_limit_and_a_buy_goes_to_the_web_server_and_refreshes()
    {
        Net.ShopDataList.Add(new NetData.ShopData { storeid = 7001, buy_cnt = 1 });
        GameObject go = UIMgr.Open("RelayStoreObject");
        var relay = go.GetComponent<RelayStoreObject>();
        // Init takes the earlier offer's store id and this offer's; 0 as the earlier id leaves
        // 7001 unlocked. Offer 7001 allows 2 buys and 1 is recorded, hence "Bought 1 of 2".
        relay.Init(0, 7001);
        Assert.Equal("Gold x" + N(1500), Text(go, "ItemName"));
        Assert.Equal("n_icon_gold", Sprite(go, "ItemIcon"));
        Assert.Equal("500", Text(go, "BuyButton/ValueLabel"));
        Assert.Equal("Bought 1 of 2", Text(go, "LimitLabel"));
        Assert.False(At(go, "LimitGroup").activeSelf);

        Click(go, "BuyButton");
        GameObject popup = First;
        Assert.Equal("Buy Gold x" + N(1500) + " for 500?", Text(popup, "Message"));
        Assert.True(At(popup, "CancelButton").activeSelf);
        Net.ShopDataList[0].buy_cnt = 2;              // as the purchase's reply records it
        int before = Requests;
        Click(popup, "OkButton");
        Assert.Equal(before + 1, Requests);
        // The buy request names only the store id.
        Assert.Equal(new KeyValuePair<string, string>("/store/buy", "{\"storeid\":7001}"), f.Server.Received[^1]);
        Assert.Equal("Bought. The reward was sent to your mailbox.", Text(First, "Msg"));
        // The label is rebuilt from the updated buy count: 2 of 2 reads as sold out and hides the
        // buy button.
        Assert.Equal("Sold out (2/2)", Text(go, "LimitLabel"));
        Assert.False(At(go, "BuyButton").activeSelf);
    }

    [Fact]
    public void C3_lock_rules_a_failed_buy_and_receipt_offers_through_the_billing_stand_in()
    {
        var shop = new NetData.ShopData { storeid = 7001, buy_cnt = 1 };
        Net.ShopDataList.Add(shop);
        GameObject go = UIMgr.Open("RelayStoreObject");
        var relay = go.GetComponent<RelayStoreObject>();
        relay.Init(7001, 7002);                       // the earlier offer is short of its limit: locked
        Assert.Equal("Hero ticket x2", Text(go, "ItemName"));
        Assert.Equal("icon_hero_ticket", Sprite(go, "ItemIcon"));
        Assert.True(At(go, "LimitGroup").activeSelf);
        Assert.False(At(go, "BuyButton").activeSelf);
        // While locked, the limit label is empty.
        Assert.Equal("", Text(go, "LimitLabel"));
        shop.buy_cnt = 2;
        // With 7001 at its limit of 2 the lock lifts. Offer 7002 has no shop record yet, so its
        // count reads 0 of 1.
        relay.Init(7001, 7002);
        Assert.False(At(go, "LimitGroup").activeSelf);
        Assert.Equal("Bought 0 of 1", Text(go, "LimitLabel"));

        // A failed buy: the request goes, nothing refreshes, the offer can be tried again.
        f.Server.Errors["/store/buy"] = "E_1";
        int before = Requests;
        Click(go, "BuyButton");
        // This OK confirms the purchase popup and sends the buy, which the server fails.
        Click(First, "OkButton");
        Frames(1);
        Assert.Equal(before + 1, Requests);
        Assert.Null(First);
        // The buy button still opens a purchase popup after the failure.
        Click(go, "BuyButton");
        Assert.Equal("PopupPanel", First.name);
        First.GetComponent<UIBasePanel>().Close();
        Frames(1);

        // The last offer stays tappable while locked and then only tells so.
        relay.Init(7002, 7003, true);
        Assert.Equal("Ruby x300", Text(go, "ItemName"));
        Assert.Equal("$4.99", Text(go, "BuyButton/ValueLabel"));
        Assert.False(At(go, "LimitGroup").activeSelf);
        Click(go, "BuyButton");
        Assert.Equal("Buy the earlier offer first.", Text(First, "Msg"));
        Frames(11);

        // A receipt offer goes to the billing stand-in: unpaid unless this test says paid.
        Net.ShopDataList.Add(new NetData.ShopData { storeid = 7002, buy_cnt = 1 });
        relay.Init(7002, 7003, true);
        before = Requests;
        // No payment answer is set (the constructor cleared it), so the purchase is unpaid and no
        // result message opens.
        Click(go, "BuyButton");
        Click(First, "OkButton");
        Frames(1);
        Assert.Null(First);
        var asked = new List<string>();
        // The answer records each product asked for and reports it as paid.
        UIHelper.SetPaymentAnswer(product => { asked.Add(product); return true; });
        GameDefine.MaketType = eMaketType.IOS;
        // Set before the click, as the purchase's reply would record it, so the label reads sold
        // out afterwards.
        Net.ShopDataList.Add(new NetData.ShopData { storeid = 7003, buy_cnt = 1 });
        Click(go, "BuyButton");
        Click(First, "OkButton");
        Assert.Equal(new[] { "ios_relay_ruby_300" }, asked);
        Assert.Equal("Bought. The reward was sent to your mailbox.", Text(First, "Msg"));
        Assert.Equal("Sold out (1/1)", Text(go, "LimitLabel"));
        // Measured from before the unpaid attempt: neither receipt purchase sent a web request.
        Assert.Equal(before, Requests);
    }

    [Fact]
    public void C2_material_slot_shows_an_item_row_or_material_data_and_a_click_reports_the_slot()
    {
        GameObject go = UIMgr.Open("MaterialItemSlot");
        var slot = go.GetComponent<MaterialItemSlot>();
        Frames(1);
        // Given an item table row, the slot shows only the icon and background; the count and
        // selection stay hidden.
        slot.Setup(LowDataMgr.GetItemLowdata(5002));
        Assert.Equal("icon_iron_ore", slot.ItemIcon.spriteName);
        Assert.False(slot.CountLabel.gameObject.activeSelf || slot.SelectPanel.activeSelf);
        Assert.True(slot.BackGround.activeSelf);

        // Material data sets ItemData from material_id and shows the count as "x" plus cnt.
        slot.Setup(new NetData.MaterialItemData { material_id = 5001, cnt = 5 });
        Assert.Equal(5001u, slot.ItemData.id);
        Assert.Equal("icon_hero_ticket", slot.ItemIcon.spriteName);
        Assert.Equal("x5", slot.CountLabel.text);
        Assert.True(slot.CountLabel.gameObject.activeSelf);

        MaterialItemSlot clicked = null;
        slot.CallBack = s => clicked = s;
        // Clicking the slot's own object hands the slot itself to CallBack.
        Assert.True(NGUIEvents.Click(go));
        Assert.Same(slot, clicked);
    }
}
