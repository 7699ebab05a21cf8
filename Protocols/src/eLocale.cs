/// <summary>Locale rows (Resources/LowData/Locale.json) that the code names.</summary>
public enum eLocale
{
    RaidPanelDesc = 4701,
    Raid = 4702,
    SecretDungeon = 4703,
    NoSecretRaidTime = 4704,
}
