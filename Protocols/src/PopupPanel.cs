using System;
using UnityEngine;

/// <summary>
/// A message with an OK and an optional Cancel button (opened by UIMgr.OpenPopup): parameters are the
/// text, the OK action, the cancel action, the title, the OK text, the cancel text and whether Cancel
/// shows without a cancel action.
/// </summary>
public class PopupPanel : UIBasePanel
{
    public UILabel TitleLabel;
    public UILabel MessageLabel;
    public GameObject OkButton;
    public GameObject CancelButton;

    Action ok;
    Action cancel;

    public override void LateInit()
    {
        base.LateInit();
        MessageLabel.text = (string)parameters[0];
        ok = Param(1) as Action;
        cancel = Param(2) as Action;
        if (Param(3) != null)
            TitleLabel.text = (string)Param(3);
        if (Param(4) != null)
            OkButton.GetComponentInChildren<UILabel>().text = (string)Param(4);
        if (Param(5) != null)
            CancelButton.GetComponentInChildren<UILabel>().text = (string)Param(5);
        CancelButton.SetActive(cancel != null || (Param(6) is bool show && show));

        UIEventListener.Get(OkButton).onClick = go => Answer(ok);
        UIEventListener.Get(CancelButton).onClick = go => Answer(cancel);
    }

    object Param(int i)
    {
        return i < parameters.Length ? parameters[i] : null;
    }

    void Answer(Action action)
    {
        Close();
        if (action != null)
            action();
    }
}
