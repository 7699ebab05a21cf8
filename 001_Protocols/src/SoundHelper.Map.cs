using UnityEngine;

/// <summary>Plays the game's sounds. There is no audio device here: a sound played is written to the log.</summary>
public static partial class SoundHelper
{
    public static void PlaySfxSound(uint soundId, float volume)
    {
        Debug.Log("sfx " + soundId + " volume " + volume);
    }
}
