/// <summary>UIMgr for the guild match: the chat.</summary>
public partial class UIMgr
{
    /// <summary>
    /// Opens the chat screen (ChattingPanel) on the channel type; inGame when it opens over a battle,
    /// target the player it opens addressed to (null: nobody).
    /// </summary>
    public void OpenChattingPanel(bool inGame, string target, ChattingPanel.UIChatType type)
    {
        Open("ChattingPanel", inGame, target, type);
    }
}
