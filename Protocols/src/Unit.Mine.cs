using System.Collections;
using UnityEngine;

/// <summary>What the reward screens ask of units.</summary>
public partial class Unit
{
    /// <summary>Plays the model's victory animation and, once it is over, its idle animation.</summary>
    public static IEnumerator VictoryAniUpdate(GameObject model, string victoryAni, string idleAni)
    {
        Animation animation = model.GetComponent<Animation>();
        animation.Play(victoryAni);
        while (animation != null && animation.IsPlaying(victoryAni))
            yield return null;
        if (animation != null)
            animation.CrossFade(idleAni);
    }
}
