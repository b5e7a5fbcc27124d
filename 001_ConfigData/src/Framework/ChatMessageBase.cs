namespace Framework
{
    /// <summary>
    /// One entry of a chat buffer. guid is the last id handed out; each new message takes the next.
    /// </summary>
    public class ChatMessageBase
    {
        public static int guid = 0;

        public int id;
        public eChatMessageType messageType;

        public ChatMessageBase(eChatMessageType type)
        {
            messageType = type;
        }
    }
}
