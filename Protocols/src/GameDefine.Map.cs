/// <summary>Device and build settings.</summary>
public static partial class GameDefine
{
    /// <summary>False on low-end devices: decorative effects are not loaded.</summary>
    public static bool GamePerformance = true;
}
