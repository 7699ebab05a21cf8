/// <summary>The town scene's state.</summary>
public partial class TownState
{
    /// <summary>True while the stage map is the town's open map (it then shows the asset bar and hides the main camera).</summary>
    public static bool IsMapLoad;
}
