using UnityEngine;

/// <summary>A reward box on a result screen: keeps its reward and pops in with its tweens.</summary>
public class RewardSlot : MonoBehaviour
{
    public NetData.GachaData Data;

    public void Init(NetData.GachaData data)
    {
        Data = data;
    }

    /// <summary>Plays the slot's tweens from the start.</summary>
    public void StartTween()
    {
        foreach (UITweener tween in gameObject.GetComponents<UITweener>())
        {
            tween.ResetToBeginning();
            tween.PlayForward();
        }
    }
}
