using UnityEngine;

namespace Framework
{
    /// <summary>
    /// A view of the chat: while enabled it is registered with ChatInterface and gets the chat
    /// messages its CurrentChannel buffer accepts and every system message. CurrentChannel must be
    /// a buffer ID of ChatInterface (a configured tab or All).
    /// </summary>
    public class ChatHandlerBase : MonoBehaviour
    {
        public int CurrentChannel = (int)eChatChannel.All;

        public virtual void OnRecvChatMessage(ChatStruct msg, string handlerName)
        {
        }

        public virtual void OnRecvSystemMessage(SystemMessage msg, string handlerName)
        {
        }

        protected virtual void OnEnable()
        {
            ChatInterface.RegisterChatMessageHandlers(this);
            ChatInterface.RegisterSystemMessageHandlers(this);
        }

        protected virtual void OnDisable()
        {
            if (ChatInterface.Instance != null)
            {
                ChatInterface.UnRegisterChatMessageHandlers(this);
                ChatInterface.UnRegisterSystemMessageHandlers(this);
            }
        }
    }
}
