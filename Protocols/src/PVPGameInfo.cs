/// <summary>A game of the player's units against another player's, fought in rounds.</summary>
public class PVPGameInfo : G_GameInfo
{
    /// <summary>True between rounds, while the next round waits to start (the countdown stands still).</summary>
    public static bool NextRoundReady;
}
