using UnityEngine;

/// <summary>Plays the game's sounds.</summary>
public static partial class SoundHelper
{
    /// <summary>
    /// Plays sound effect soundId at the given volume (at a place, when given). The engine stand-in
    /// has no audio, so the sound is written to the log.
    /// </summary>
    public static void PlaySfxSound(uint soundId, float volume, bool loop = false, Transform at = null)
    {
        Debug.Log("sfx " + soundId + " volume " + volume + (loop ? " looped" : "") + (at != null ? " at " + at.name : ""));
    }
}
