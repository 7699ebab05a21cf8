/// <summary>Which kind of raid screen is open: the raid bosses (tickets) or the secret dungeon (energy).</summary>
public enum eRaidType
{
    Raid = 1,
    Secret = 2,
}
