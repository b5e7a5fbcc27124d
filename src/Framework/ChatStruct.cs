using System;

namespace Framework
{
    /// <summary>
    /// A player's chat message: who sent it, on which channel, the text and when it arrived.
    /// </summary>
    public class ChatStruct : ChatMessageBase
    {
        public ChatActorInfo actorInfo;
        public string msg;
        public int channelID;
        public DateTime receiveTime;

        public ChatStruct(eChatMessageType type) : base(type)
        {
        }

        /// <summary>
        /// Clears a pooled struct for reuse as a message of the given type.
        /// </summary>
        public void Reset(eChatMessageType type)
        {
            messageType = type;
            id = 0;
            actorInfo = null;
            msg = null;
            channelID = 0;
            receiveTime = default(DateTime);
        }

        protected override void DeleteSelf()
        {
            if (ChatInterface.Instance != null)
            {
                ChatInterface.Instance.Recycle(this);
            }
        }
    }
}
