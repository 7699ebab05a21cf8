using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The stages of one map area. Parameters: the area index (0-based), the callback run when the
/// screen closes, and whether it was opened for the last stage played (that stage is then marked).
/// The level button switches the single-play level and calls SingleLevelCallback.
/// </summary>
public class SelStagePanel : UIBasePanel
{
    public UILabel TitleLabel;
    public UILabel StageLabel;
    public GameObject LevelBtn;
    public GameObject CloseBtn;

    public System.Action SingleLevelCallback;

    int area;
    EventDelegate.Callback closeCallback;
    bool lastStage;

    public override void Init()
    {
        base.Init();
        UIEventListener.Get(CloseBtn).onClick = sender => Close();
        UIEventListener.Get(LevelBtn).onClick = sender =>
        {
            NetData data = Immortal<NetData>.instance;
            data.SingleStageLevel = (byte)(data.SingleStageLevel == 1 ? 2 : 1);
            ShowStages();
            if (SingleLevelCallback != null)
                SingleLevelCallback();
        };
    }

    public override void LateInit()
    {
        base.LateInit();
        area = (int)parameters[0];
        closeCallback = (EventDelegate.Callback)parameters[1];
        lastStage = (bool)parameters[2];
        ShowStages();
    }

    void ShowStages()
    {
        NetData data = Immortal<NetData>.instance;
        List<StageLowData.DataInfo> stages = LowDataMgr.GetStageArea(area + 1, data.SingleStageLevel);
        TitleLabel.text = stages.Count > 0 ? LowDataMgr.GetLocale(stages[0].AreaName).title : string.Empty;
        int last = lastStage ? PlayerPrefs.GetInt(data.Nickname + "_LastStageIdx") : -1;
        List<string> names = new List<string>();
        foreach (StageLowData.DataInfo stage in stages)
            names.Add(stage.stageId == last ? "[" + stage.stageId + "]" : stage.stageId.ToString());
        StageLabel.text = string.Join(" ", names);
    }

    public override void Close()
    {
        base.Close();
        if (closeCallback != null)
            closeCallback();
    }
}
