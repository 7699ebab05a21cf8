using UnityEngine;

/// <summary>
/// Plays a screen's opening animation (its tween, from the start) on the first frame and calls
/// EndCallBack when it has ended; without a tween the opening ends at once.
/// </summary>
public partial class UiOpenEvent : MonoBehaviour
{
    public UITweener tween;
    public System.Action EndCallBack;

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
