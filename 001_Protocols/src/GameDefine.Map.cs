/// <summary>Device and build settings.</summary>
public partial class GameDefine
{
    /// <summary>False on low-end devices: decorative effects are not loaded.</summary>
    public static bool GamePerformance = true;
}
