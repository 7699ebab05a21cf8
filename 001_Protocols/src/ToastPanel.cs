using UnityEngine;

/// <summary>A short message (opened by UIMgr.OpenToastPanel with the text and the seconds it stays).</summary>
public class ToastPanel : UIBasePanel
{
    public UILabel MessageLabel;

    float timeLeft;

    public override void LateInit()
    {
        base.LateInit();
        MessageLabel.text = (string)parameters[0];
        timeLeft = (float)parameters[1];
    }

    void Update()
    {
        timeLeft -= Time.deltaTime;
        if (timeLeft <= 0f)
            Close();
    }
}
