using System.Globalization;

/// <summary>
/// What the requests tell the server about this build and device. Each value is set for the
/// build (or by the login flow) and may be changed at run time.
/// </summary>
public static partial class GameDefine
{
    /// <summary>The client's version, sent as clientVersionCode.</summary>
    public static string BuildVersion = "1.0.0";

    /// <summary>The ISO currency code of the device's region, sent as the player's country at join.</summary>
    public static string isoCurrencyCode = RegionInfo.CurrentRegion.ISOCurrencySymbol;

    /// <summary>The account service the player signs in with, as the server numbers it (0: guest).</summary>
    public static byte LoginPlatformType = 0;

    /// <summary>The store this build is sold in.</summary>
    public static eMaketType MaketType = eMaketType.GOOGLE;

    /// <summary>The language the client shows, as the server numbers it (0: the default language).</summary>
    public static int LanaugeType = 0;
}

/// <summary>The stores the client is sold in, as the server numbers them.</summary>
public enum eMaketType
{
    GOOGLE = 1,
    IOS = 2,
}
