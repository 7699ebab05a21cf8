using System.Collections.Generic;
using UnityEngine;

/// <summary>Animation helpers.</summary>
public static class AnimationUtil
{
    /// <summary>Sets the play speed of each of the named clips the animation has.</summary>
    public static void SetAnimationSpeed(Animation animation, float speed, IList<string> clips)
    {
        if (animation == null || clips == null)
            return;
        foreach (string clip in clips)
        {
            AnimationState state = animation[clip];
            if (state != null)
                state.speed = speed;
        }
    }
}
