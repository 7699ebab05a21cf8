/// <summary>The side a placed unit stands on; Min is the first, the player's own.</summary>
public enum eTeamType
{
    Min = 0,
}
