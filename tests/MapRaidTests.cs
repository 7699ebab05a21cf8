/*
 * Tests cover map area selection, the raid and secret dungeon panels, and opening unit info by
 * holding a slot, all read through paths under the UI root. The constructor resets the engine,
 * gives PlayerPrefs a fresh file and sets the nickname, which prefixes the preference keys the
 * tests read back. It also sets stage level 1 and clears the hot-time version. Clears fills the
 * stage clear list from id and rank pairs, and Dots turns an area's three dot colours into a short
 * string so the tests can compare whole maps at a glance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[Collection("client")]
public class MapRaidTests
{
    readonly NetData data = Immortal<NetData>.instance;

    public MapRaidTests()
    {
        Engine.Reset();
        PlayerPrefs.Path = Path.GetTempFileName();
        data.Nickname = "knight";
        data.SingleStageLevel = 1;
        // No hot-time version is set, and the first map test expects the hot-time icon hidden.
        data.hot_time_ver = null;
    }

    static void Frames(int n, float dt = 0.1f)
    {
        for (int i = 0; i < n; i++) Engine.Step(dt);
    }

    static Transform Ui(string path)
    {
        // The path is under the UI root. A missing child returns null, and the caller's
        // GetComponent then throws.
        return Immortal<UIMgr>.instance.Root.transform.Find(path);
    }

    static string Text(string path)
    {
        return Ui(path).GetComponent<UILabel>().text;
    }

    // The dots of one area: G gold (cleared), W white (current), - grey.
    static string Dots(int area)
    {
        string s = "";
        for (int i = 0; i < 3; i++)
        {
            Color c = Ui("MapSelectPanel/MainPanel/MapList/Grid/Map" + area + "/Center/mapPoint/Dot" + i).GetComponent<UISprite>().color;
            // Blue is checked first. A white dot also has red at 1 and would otherwise read as
            // gold.
            s += c.b == 1f ? "W" : c.r == 1f ? "G" : "-";
        }
        return s;
    }

    static void Clears(params uint[] idRank)
    {
        Immortal<NetData>.instance.StageClearList = new List<NetData.StageClearData>();
        // The arguments come in id and rank pairs. An odd count throws on the last id, and each
        // call replaces the whole list.
        for (int i = 0; i < idRank.Length; i += 2)
            Immortal<NetData>.instance.StageClearList.Add(new NetData.StageClearData { stage_id = idRank[i], clear_rank = idRank[i + 1] });
    }

    [Fact]
    public void MapLocksAreasColoursDotsOpensStagesAndSwitchesLevel()
    {
        // Rank 0 is not a clear. Area 2 shows gold for 201, white for 202 and grey for the rest,
        // and area 3 stays locked.
        Clears(101, 3, 102, 2, 103, 1, 201, 3, 203, 0);      // 203 played without a clear
        var map = UIMgr.Open("MapSelectPanel").GetComponent<MapSelectPanel>();
        Frames(4);
        Assert.Equal(new[] { false, false, true }, Array.ConvertAll(map._MapObjects, m => m.Lock));
        Assert.Equal("Frozen Keep", Text("MapSelectPanel/MainPanel/MapList/Grid/Map3/Name"));
        Assert.Equal("GGG GW- ---", Dots(1) + " " + Dots(2) + " " + Dots(3));
        Assert.True(map.pointLight.activeInHierarchy);           // the current dot is in area 2, not the last
        Assert.Equal("Map2", map.pointLight.transform.parent.parent.parent.parent.name);
        Assert.False(map.LastStageButton.activeSelf);
        Assert.False(map.HottimeIcon.gameObject.activeSelf);

        NGUIEvents.Click(Ui("MapSelectPanel/MainPanel/MapList/Grid/Map3").gameObject);
        // A locked area shows a toast and opens no stage panel.
        Assert.Equal("Clear the previous area first.", Text("ToastPanel/Msg"));
        Assert.Null(UIMgr.GetUI("Stage/SelStagePanel"));

        NGUIEvents.Click(Ui("MapSelectPanel/MainPanel/MapList/Grid/Map2").gameObject);
        Assert.Equal("Ember Pass", Text("SelStagePanel/Title"));
        // While the map slides, the level button does not take the click.
        Assert.False(NGUIEvents.Click(map.StageLevelBtn));      // no input while the map slides
        Frames(4);
        // With the stage panel open the main panel rests at x -320. After closing it returns to 0.
        Assert.Equal(-320f, map.MainPanel.transform.localPosition.x);
        NGUIEvents.Click(Ui("SelStagePanel/CloseBtn").gameObject);
        Frames(4);
        Assert.False(map.StageSelectOpen);
        Assert.Equal(0f, map.MainPanel.transform.localPosition.x);

        // Level 2: nothing cleared there, and without a clear of 1015 no dot is current.
        NGUIEvents.Click(map.StageLevelBtn);
        Assert.Equal("Hard", Text("MapSelectPanel/StageLevelBtn/Label"));
        Assert.Equal("n_btn_c_03", map.StageLevelBtn.GetComponent<UISprite>().spriteName);
        Assert.Equal(2, PlayerPrefs.GetInt("knight_SingleStageLevel"));
        Assert.Equal("--- --- ---", Dots(1) + " " + Dots(2) + " " + Dots(3));
        Assert.False(map.pointLight.activeSelf);
        NGUIEvents.Click(map.StageLevelBtn);
        Assert.Equal(1, PlayerPrefs.GetInt("knight_SingleStageLevel"));
        Assert.True(map.pointLight.activeSelf);
    }

    [Fact]
    public void MapGoesToTheLastStageAndRemembersLevelTwo()
    {
        // Clearing 301 makes 302 the current dot in area 3. 1015 and 30101 are the clears that
        // matter on level 2.
        Clears(101, 1, 102, 1, 103, 1, 201, 1, 202, 1, 203, 1, 301, 1, 1015, 1, 30101, 2);
        // The saved map and stage indexes scroll the list to area 3 and give the last-stage button
        // its target.
        PlayerPrefs.SetInt("knight_LastMapIdx", 2);
        PlayerPrefs.SetInt("knight_LastStageIdx", 302);
        var map = UIMgr.Open("MapSelectPanel").GetComponent<MapSelectPanel>();
        Frames(4);
        Assert.Equal(-960f, map.MapList.transform.localPosition.x);
        Assert.Equal("GGG GGG GW-", Dots(1) + " " + Dots(2) + " " + Dots(3));
        Assert.True(map.pointLight.activeInHierarchy);           // the current dot is in the last area
        Assert.Equal("Dot1", map.pointLight.transform.parent.name);

        NGUIEvents.Click(map.LastStageButton);
        // The last-stage button picks area index 2 and marks stage 302, shown in brackets.
        Assert.Equal(2, MapSelectPanel.ChoiceIdx);
        Assert.Equal("301 [302] 303", Text("SelStagePanel/Stages"));

        // The stage screen's level button switches the map too; with 1015 cleared a level-2 dot is current.
        Frames(4);
        // The stage panel's level button swaps in the level-2 stage ids and also sets the map to
        // Hard.
        NGUIEvents.Click(Ui("SelStagePanel/LevelBtn").gameObject);
        Assert.Equal("30301 30302 30303", Text("SelStagePanel/Stages"));
        Assert.Equal("Hard", Text("MapSelectPanel/StageLevelBtn/Label"));
        Assert.Equal("GW-", Dots(1));
        Assert.False(map.pointLight.activeSelf);                  // no light on level 2

        // Two steps back close the stage panel and the map. Reopening the map shows Hard, read
        // from the saved level.
        Immortal<UIMgr>.instance.SetPrev();
        Immortal<UIMgr>.instance.SetPrev();
        Frames(1);
        UIMgr.Open("MapSelectPanel");
        Assert.Equal("Hard", Text("MapSelectPanel/StageLevelBtn/Label"));
    }

    [Fact]
    public void RaidShowsTicketsOrEnergyWithTimersHelpAndClose()
    {
        data.RaidTicket = 3;
        data.RaidMax = 5;
        // 125 s shows as 02:05. Ten 0.1 s frames later it shows 02:04.
        data.RaidTicketChargeTime = 125;
        var raid = UIMgr.Open("Raid/RaidPanel", eRaidType.Raid).GetComponent<RaidPanel>();
        Frames(1);
        Assert.Equal("Raid", raid.TitleLbl.text);
        Assert.Equal("3/5 02:05", Text("RaidPanel/RaidMenu/RaidLabel") + " " + Text("RaidPanel/RaidMenu/RaidTimeLabel"));
        Assert.False(raid.EnergyMenu.activeSelf);
        Assert.Equal("Storm Serpent", Text("RaidPanel/RaidList/Grid/Raid1/Label"));
        Frames(10);
        Assert.Equal("02:04", Text("RaidPanel/RaidMenu/RaidTimeLabel"));
        // At full tickets the timer label is hidden.
        data.RaidTicket = 5;
        Frames(11);
        Assert.False(Ui("RaidPanel/RaidMenu/RaidTimeLabel").gameObject.activeSelf);

        NGUIEvents.Click(raid.QuestionBtn);
        Assert.True(Ui("GameOptionPanel/Help/Raid").gameObject.activeSelf);
        Assert.False(Ui("GameOptionPanel/Help/Map").gameObject.activeSelf);
        NGUIEvents.Click(raid.CloseBtn);
        Frames(1);
        Assert.True(raid == null);

        // Secret dungeon, open: energy and its timer. Closed: the popup, whose OK closes the screen.
        data.userInfo.energy = 12;
        data.EnergyMax = 40;
        // EnergyChargeTime is an absolute Time.time, so adding 300 shows 05:00. An end time 60 s
        // ahead keeps the dungeon open.
        data.EnergyChargeTime = Time.time + 300;
        data.m_AncientPoint.EndTime = Time.time + 60;
        raid = UIMgr.Open("Raid/RaidPanel", eRaidType.Secret).GetComponent<RaidPanel>();
        Frames(1);
        Assert.Equal("Secret Dungeon", raid.TitleLbl.text);
        Assert.Equal("12/40 05:00", Text("RaidPanel/EnergyMenu/EnergyLabel") + " " + Text("RaidPanel/EnergyMenu/EnergyTimeLabel"));
        Assert.Null(UIMgr.GetUI("ErrPopupPanel"));
        // An end time of 0 is in the past, so the closed popup appears within two frames. Its OK
        // closes the raid panel.
        data.m_AncientPoint.EndTime = 0;
        Frames(2);
        Assert.Equal("The secret dungeon is closed now.", Text("ErrPopupPanel/Msg"));
        NGUIEvents.Click(Ui("ErrPopupPanel/OkBtn").gameObject);
        Frames(2);
        Assert.True(raid == null);
    }

    [Fact]
    public void HoldingAUnitSlotOpensItsInfoAndReleasingEarlyDoesNot()
    {
        data.UnitList = new List<NetData.UnitData> { new NetData.UnitData { pc_gsn = 7, pc_id = 1001 }, new NetData.UnitData { pc_gsn = 9, pc_id = 1204 } };
        UIMgr.Open("UnitManagerPanel", UnitManagerPanel.PanelType.None);
        Frames(1);
        GameObject slot = Ui("UnitManagerPanel/Grid/Slot9").gameObject;
        // A 0.3 s hold released early opens nothing, even after a further second.
        NGUIEvents.Press(slot, true);
        Frames(3);
        NGUIEvents.Press(slot, false);
        Frames(10);
        Assert.Null(UIMgr.GetUI("UnitInfoPanel"));

        NGUIEvents.Press(slot, true);
        // A 0.6 s hold opens the unit's info and turns off drag scrolling on the slot. OK puts
        // that unit in the manager's selection and closes the info panel.
        Frames(6);
        Assert.Equal("No.1204 #9", Text("UnitInfoPanel/Name"));
        Assert.Equal("Manage Unit", Text("UnitInfoPanel/OkBtn/Label"));
        Assert.False(slot.GetComponent<UIDragScrollView>().enabled);
        NGUIEvents.Click(Ui("UnitInfoPanel/OkBtn").gameObject);
        Frames(1);
        Assert.Equal("No.1204", Text("UnitManagerPanel/Selected"));
        Assert.Null(UIMgr.GetUI("UnitInfoPanel"));
    }
}
