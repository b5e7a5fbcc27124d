using VELNOZO;

namespace Framework
{
    /// <summary>
    /// The small chat panel at the bottom of the screen: it appends the messages of the channels
    /// ChatInterface.ButtomChanelSetDic shows. While IsNotAppendChatBox is set, no chat list
    /// appends new messages; the chat window's handler counts them instead.
    /// </summary>
    public class ChatSimpleMessageHandler : ChatHandlerBase
    {
        public static bool IsNotAppendChatBox = false;

        public VELNOZOChatBoxList ChatBoxList;

        public override void OnRecvChatMessage(ChatStruct msg, string handlerName)
        {
            if (IsNotAppendChatBox || ChatBoxList == null)
            {
                return;
            }
            ButtomChatPannelSetting setting;
            if (ChatInterface.ButtomChanelSetDic.TryGetValue(msg.channelID, out setting) && !setting.IsShow)
            {
                return;
            }
            ChatBoxList.OnRecvPlayerMessage(msg.channelID, msg);
        }
    }
}
