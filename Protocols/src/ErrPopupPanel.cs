using UnityEngine;

/// <summary>The error popup: a message and an OK button that closes it.</summary>
public class ErrPopupPanel : UIBasePanel
{
    public UILabel MsgLabel;
    public GameObject OkBtn;

    public override void Init()
    {
        base.Init();
        UIEventListener.Get(OkBtn).onClick = sender => Close();
    }

    public override void LateInit()
    {
        base.LateInit();
        MsgLabel.text = (string)parameters[0];
    }
}
