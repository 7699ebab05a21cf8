/// <summary>The guild war screen, shown again when the camps screen closes after giving up a territory.</summary>
public class GuildWarPanel : UIBasePanel
{
}
