namespace Framework
{
    /// <summary>
    /// Whether the bottom chat panel shows a channel.
    /// </summary>
    public class ButtomChatPannelSetting
    {
        public int ChannelIndex;
        public bool IsShow;
    }
}
