using System.Collections;
using UnityEngine;

/// <summary>A short message that closes itself: parameters are the text and the seconds it stays.</summary>
public class ToastPanel : UIBasePanel
{
    public UILabel MsgLabel;

    public override void LateInit()
    {
        base.LateInit();
        MsgLabel.text = (string)parameters[0];
        StartCoroutine(CloseAfter((float)parameters[1]));
    }

    IEnumerator CloseAfter(float time)
    {
        yield return new WaitForSeconds(time);
        Close();
    }
}
