public class RaidGameInfo
{
    /// <summary>Auto play of raids; while on, cut scenes skip by themselves.</summary>
    public static bool AutoStartActive;
}
