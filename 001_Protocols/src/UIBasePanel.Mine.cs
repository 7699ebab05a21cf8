/// <summary>A screen's opening show, when it has one.</summary>
public partial class UIBasePanel
{
    public UiOpenEvent _UiOpenEvent;
}
