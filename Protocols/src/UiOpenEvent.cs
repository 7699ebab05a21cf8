using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays a screen's opening animation (its tween, from the start) on the first frame and calls
/// EndCallBack when it has ended; without a tween the opening ends at once.
/// </summary>
public partial class UiOpenEvent : MonoBehaviour
{
    public UITweener tween;
    public System.Action EndCallBack;
    public List<GameObject> Units = new List<GameObject>();

    public void AddUnits(params GameObject[] units)
    {
        Units.AddRange(units);
    }

    void Start()
    {
        if (tween == null)
        {
            End();
            return;
        }
        tween.AddOnFinished(End);
        tween.ResetToBeginning();
        tween.PlayForward();
    }

    void End()
    {
        if (EndCallBack != null)
            EndCallBack();
    }
}
