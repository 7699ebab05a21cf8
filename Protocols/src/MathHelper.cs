/// <summary>Small conversions.</summary>
public static partial class MathHelper
{
    /// <summary>The icon sprite of a unit class (unit table profession).</summary>
    public static string ClassimgToSring(byte profession)
    {
        return "icon_class_" + profession;
    }

    /// <summary>The icon sprite of a unit element (unit table property).</summary>
    public static string PropertiToString(byte property)
    {
        return "icon_property_" + property;
    }
}
