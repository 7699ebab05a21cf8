using UnityEngine;

/// <summary>
/// A guild match: the player's team (PlayerCtlr) against the defending guild's team (EnemyCtlr), each
/// round against the clock. LimitTime counts down from LimitTimeValue while the round runs: not between
/// rounds, not once the game is over, and not while the pause screen is open.
/// </summary>
public class GuildMatchGameInfo : PVPGameInfo
{
    public PlayerController PlayerCtlr;
    public PlayerController EnemyCtlr;

    /// <summary>Seconds a round lasts.</summary>
    public float LimitTimeValue;
    /// <summary>Seconds left in the current round.</summary>
    public float LimitTime;

    public PlayerController GetPlayerController()
    {
        return PlayerCtlr;
    }

    public PlayerController GetEnemyPlayerController()
    {
        return EnemyCtlr;
    }

    void Update()
    {
        if (isEnd || NextRoundReady || InGamePausePanel.IsOpen)
            return;
        LimitTime = System.Math.Max(0f, LimitTime - Time.deltaTime);
    }
}
