namespace Framework
{
    /// <summary>
    /// One entry of a chat buffer. guid is the last id handed out; each new message takes the next.
    /// The buffers that hold a message keep a reference on it; when the last lets go, a ChatStruct
    /// or SystemMessage goes back to ChatInterface's pool.
    /// </summary>
    public class ChatMessageBase : Common.RefObject
    {
        public static int guid = 0;

        public int id;
        public eChatMessageType messageType;

        public ChatMessageBase(eChatMessageType type)
        {
            messageType = type;
        }

        protected override void DeleteSelf()
        {
        }
    }
}
