using UnityEngine;

/// <summary>The level-up popup: the account's new level; Confirm closes it.</summary>
public class LevelupPanel : UIBasePanel
{
    public UILabel LevelLabel;
    public GameObject ConfirmBtn;

    public override void Init()
    {
        base.Init();
        UIEventListener.Get(ConfirmBtn).onClick = sender => Close();
    }

    public override void LateInit()
    {
        base.LateInit();
        LevelLabel.text = string.Format(LowDataMgr.GetLocale(4103).desc, Immortal<NetData>.instance.UserLevel);
    }
}
