using Common;
using VELNOZO;

namespace Framework
{
    /// <summary>
    /// The chat window's view of one tab: it fills ChatBoxList from the tab's buffer (the private
    /// tab from the current partner's history), appends new messages, and sends what the player
    /// types to the tab's channel. While Pause is set new messages are only counted, and the window
    /// shows the count.
    /// </summary>
    public class ChatMessageHandler : ChatHandlerBase
    {
        public VELNOZOChatBoxList ChatBoxList;

        public bool Pause = false;

        private int mNewMessageCount = 0;

        public void SetCurrentChannel(int channel)
        {
            CurrentChannel = channel;
            Pause = false;
            mNewMessageCount = 0;
            Reload();
        }

        /// <summary>
        /// Shows the whole buffer of the current tab again, its times too (none left from before).
        /// </summary>
        public void Reload()
        {
            if (ChatBoxList == null || ChatInterface.Instance == null)
            {
                return;
            }
            ChatBoxList.Clear();
            ChatBoxList.CleanAllChatTime();
            VELNOZOChatBoxList._preChatStruct = null;
            ChatBoxList.CurrentChannel = CurrentChannel;
            RefList<ChatMessageBase> list = CurrentChannel == (int)eChatChannel.ePrivate
                ? ChatInterface.Instance.GetPrivateChatMessageList()
                : ChatInterface.Instance.GetPublicChatMessageList(CurrentChannel);
            if (list == null)
            {
                return;
            }
            for (int i = 0; i < list.Count; ++i)
            {
                ChatStruct cs = list[i] as ChatStruct;
                if (cs != null)
                {
                    ChatBoxList.AppendChat(CurrentChannel, cs);
                }
                else
                {
                    SystemMessage sm = list[i] as SystemMessage;
                    if (sm != null)
                    {
                        ChatBoxList.AppendText(CurrentChannel, sm.msg, string.Empty, string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// A private message may belong to another partner than the one shown, so the private tab
        /// is rebuilt from the current partner's history instead of appending.
        /// </summary>
        public override void OnRecvChatMessage(ChatStruct msg, string handlerName)
        {
            if (Pause || ChatSimpleMessageHandler.IsNotAppendChatBox)
            {
                ++mNewMessageCount;
                if (GameLogic.GUI.ChatWindow.Instance != null)
                {
                    GameLogic.GUI.ChatWindow.Instance.SetNewMessageNum(mNewMessageCount);
                }
                return;
            }
            if (ChatBoxList == null)
            {
                return;
            }
            if (CurrentChannel == (int)eChatChannel.ePrivate)
            {
                Reload();
            }
            else
            {
                ChatBoxList.OnRecvPlayerMessage(CurrentChannel, msg);
            }
        }

        /// <summary>
        /// Only notices shown in the chat list (position bit 32) reach the list, and only on a tab
        /// that shows the system channel.
        /// </summary>
        public override void OnRecvSystemMessage(SystemMessage msg, string handlerName)
        {
            if (ChatBoxList == null || !ChatInterface.IsShowPosChat(msg.show_pos))
            {
                return;
            }
            if (CurrentChannel == (int)eChatChannel.eSystem || CurrentChannel == (int)eChatChannel.All)
            {
                ChatBoxList.OnRecvSystemMessage(CurrentChannel, msg.msg, string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// type 1 sends text to the current tab (the private tab to the chosen partner); type 2
        /// hands a recording of the given seconds to speech recognition, which sends its text.
        /// </summary>
        public bool Req_SendAnyMessage(string msg, byte[] voice, int type, int seconds)
        {
            if (type == 2)
            {
                if (voice == null || XunFeiCompoment.Instance == null)
                {
                    return false;
                }
                XunFeiCompoment.Instance.UnderStand(voice, CurrentChannel, true, null, seconds);
                return true;
            }
            if (CurrentChannel == (int)eChatChannel.ePrivate)
            {
                return ChatInterface.Req_SendPrivateMsg(msg);
            }
            return ChatInterface.Req_SendPublicMsg(CurrentChannel, msg);
        }

        public void Req_SendPublicMessage(int channel, string msg, bool needMoney)
        {
            ChatInterface.Req_SendPublicMsg(channel, msg, needMoney);
        }
    }
}
