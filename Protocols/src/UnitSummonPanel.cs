/// <summary>The unit summon screen; its number format is used elsewhere too.</summary>
public class UnitSummonPanel : UIBasePanel
{
    /// <summary>The number with thousands separators, e.g. 1,500.</summary>
    public static string SetValueComma(long value)
    {
        return UIHelper.GetCommaStr(value);
    }
}
