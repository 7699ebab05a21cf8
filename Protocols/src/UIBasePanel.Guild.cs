/// <summary>Showing a screen again with new parameters.</summary>
public partial class UIBasePanel
{
    /// <summary>Shows the screen again with these parameters: they replace the old ones and LateInit runs again.</summary>
    public virtual void Show(params object[] args)
    {
        parameters = args ?? new object[0];
        gameObject.SetActive(true);
        LateInit();
    }
}
