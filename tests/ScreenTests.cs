/*
 * Opens NGUI panels through UIMgr and steps the engine in 0.1 s frames to check timed behaviour:
 * the cut-scene skip box, the back action and the mid-boss banner's fade.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Sharing the "client" collection makes xUnit run these tests one at a time with the other classes
/// that use the engine statics.
/// </summary>
[Collection("client")]
public class ScreenTests
{
    public ScreenTests()
    {
        Engine.Reset();
        // A fresh temp file per test, so the remembered skip key starts unset.
        PlayerPrefs.Path = Path.GetTempFileName();
    }

    static void Frames(int n, float dt = 0.1f)
    {
        for (int i = 0; i < n; i++) Engine.Step(dt);
    }

    [Fact]
    public void CutSceneSkipBoxIsRememberedAndSkips()
    {
        var panel = UIMgr.Open("CutSceneSkipPanel").GetComponent<CutSceneSkipPanel>();
        int called = 0;
        panel.SetData("skip_key", () => called++);
        Frames(30);                                   // box not ticked: no auto skip
        Assert.Equal(0, called);
        NGUIEvents.Click(panel.SkipButton);
        Assert.Equal(1, called);
        Assert.True(panel.CheckUi.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("skip_key"));

        // Opened again with the box remembered: the callback runs by itself after two seconds.
        var again = UIMgr.Open("CutSceneSkipPanel").GetComponent<CutSceneSkipPanel>();
        again.SetData("skip_key", () => called++);
        Assert.True(again.CheckUi.activeSelf);
        // 19 frames is 1.9 s: still under two seconds.
        Frames(19);
        Assert.Equal(1, called);
        // Two more frames reach 2.1 s, which passes two seconds.
        Frames(2);
        Assert.Equal(2, called);
    }

    [Fact]
    public void CutSceneBackRunsTheCallbackAndCloses()
    {
        var panel = UIMgr.Open("CutSceneSkipPanel").GetComponent<CutSceneSkipPanel>();
        int called = 0;
        panel.SetData("other_key", () => called++);
        Immortal<UIMgr>.instance.Prev();
        Frames(1);
        Assert.Equal(1, called);
        // Unity's == reports a destroyed object as null.
        Assert.True(panel == null);
    }

    [Fact]
    public void MiddleBossBannerFadesInHoldsAndHides()
    {
        GameObject go = UIMgr.Open("MiddleBossShowPanel");
        var panel = go.GetComponent<UIPanel>();
        Assert.Equal("Mid-boss approaching", go.transform.Find("Title").GetComponent<UILabel>().text);
        // Five frames (0.5 s) bring alpha to 1.
        Frames(5);
        Assert.Equal(1f, panel.alpha);
        Frames(9);                                    // held for one second
        Assert.Equal(1f, panel.alpha);
        Assert.True(go.activeSelf);
        // At 2.4 s the banner has faded to 0 and is deactivated.
        Frames(10);
        Assert.Equal(0f, panel.alpha);
        Assert.False(go.activeSelf);
    }
}
