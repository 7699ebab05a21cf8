/// <summary>The option screen's tabs (GameOptionPanel.Tabs).</summary>
public enum OptionTab
{
    Help = 3,
}
