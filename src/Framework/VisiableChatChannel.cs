using System.Collections.Generic;
using Common;

namespace Framework
{
    /// <summary>
    /// The message buffer of one chat tab: it keeps the newest MaxBuf messages of the channels in
    /// AcceptChannels, oldest first.
    /// </summary>
    public class VisiableChatChannel
    {
        public int ChannelID;
        public int MaxBuf = 50;
        public List<int> AcceptChannels = new List<int>();

        protected RefList<ChatMessageBase> mMessages = new RefList<ChatMessageBase>();

        /// <summary>
        /// Adds o; when the buffer is full the oldest message is dropped first.
        /// </summary>
        public void Enqueue(ChatMessageBase o)
        {
            while (mMessages.Count > 0 && mMessages.Count >= MaxBuf)
            {
                mMessages.RemoveAt(0);
            }
            mMessages.Add(o);
        }

        public RefList<ChatMessageBase> GetMessageList()
        {
            return mMessages;
        }

        public void Cleanup()
        {
            mMessages.Clear();
        }
    }
}
