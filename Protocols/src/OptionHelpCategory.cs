/// <summary>The pages of the option screen's help tab.</summary>
public enum OptionHelpCategory
{
    GuildWar_Guide = 3,
}
