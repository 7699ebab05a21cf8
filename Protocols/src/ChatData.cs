/// <summary>Chat in realtime stages.</summary>
public class ChatData
{
    /// <summary>One chat line, sent as JSON inside ReqChatting.</summary>
    public class ChatDataInfo
    {
        public string Nickname;
        public string Message;
    }
}
