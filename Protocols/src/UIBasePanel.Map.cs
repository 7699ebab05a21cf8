/// <summary>A screen's opening animation, when its view has one.</summary>
public partial class UIBasePanel
{
    public UiOpenEvent _UiOpenEvent;
}
