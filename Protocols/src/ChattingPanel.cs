/// <summary>
/// The chat screen. parameters: opened over a battle (bool), the player it is addressed to (string, or
/// null) and the channel (UIChatType), which its title shows.
/// </summary>
public class ChattingPanel : UIBasePanel
{
    public enum UIChatType
    {
        All,
    }

    public UILabel ChannelLabel;
    public UIChatType ChatType;

    public override void Init()
    {
        ChatType = (UIChatType)parameters[2];
        ChannelLabel.text = ChatType.ToString();
    }
}
