using System;
using System.IO;
using Common;

namespace Framework
{
    /// <summary>
    /// Writes one contact's private history for the local store: the message count, then per
    /// message its id, channel, receive time, text and sender. PrivateChatDeSerializer reads the
    /// same layout. Entries that are not ChatStructs are not stored.
    /// </summary>
    public class PrivateChatSerializer : IDisposable
    {
        private MemoryStream mStream;
        private BinaryWriter mWriter;

        public PrivateChatSerializer(int capacity)
        {
            mStream = new MemoryStream(capacity);
            mWriter = new BinaryWriter(mStream);
        }

        public byte[] GetBytes(RefList<ChatMessageBase> list)
        {
            mStream.SetLength(0);
            int count = 0;
            for (int i = 0; i < list.Count; ++i)
            {
                if (list[i] is ChatStruct) ++count;
            }
            mWriter.Write(count);
            for (int i = 0; i < list.Count; ++i)
            {
                ChatStruct cs = list[i] as ChatStruct;
                if (cs == null) continue;
                mWriter.Write(cs.id);
                mWriter.Write(cs.channelID);
                mWriter.Write(cs.receiveTime.ToBinary());
                mWriter.Write(cs.msg ?? string.Empty);
                ChatActorInfo info = cs.actorInfo ?? new ChatActorInfo();
                mWriter.Write(info.actorID);
                mWriter.Write(info.actorName ?? string.Empty);
                mWriter.Write(info.serverID);
                mWriter.Write(info.actorlevel);
                mWriter.Write(info.icon);
                mWriter.Write(info.Job);
            }
            mWriter.Flush();
            return mStream.ToArray();
        }

        public void Dispose()
        {
            mWriter.Dispose();
            mStream.Dispose();
        }
    }
}
