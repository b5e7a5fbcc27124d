/*
 * A system chat notice made from a notice type byte and its text, which hands itself back to
 * ChatInterface for recycling when deleted.
 */
namespace Framework
{
    /// <summary>
    /// A system notice. show_pos is the position mask of its notice type (ChatInterface.NoticeTypeDic).
    /// </summary>
    public class SystemMessage : ChatMessageBase
    {
        public byte type;
        public string msg;
        public byte show_pos;

        public SystemMessage(byte type, string msg) : base(eChatMessageType.eSystem)
        {
            this.type = type;
            this.msg = msg;
            NoticeType notice;
            // A type missing from NoticeTypeDic leaves show_pos at 0.
            if (ChatInterface.NoticeTypeDic.TryGetValue(type, out notice))
            {
                show_pos = notice.Pos;
            }
        }

        protected override void DeleteSelf()
        {
            // Without a ChatInterface instance the message is not recycled.
            if (ChatInterface.Instance != null)
            {
                ChatInterface.Instance.Recycle(this);
            }
        }
    }
}
