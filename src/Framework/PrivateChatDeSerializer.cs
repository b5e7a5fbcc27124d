/*
 * Rebuilds one contact's private chat list from bytes made by PrivateChatSerializer.GetBytes. The
 * bytes hold a leading Int32 count, then, for each message, the same fields in the same order and
 * widths the writer emits, so a change to either side must be mirrored in the other.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Framework
{
    /// <summary>
    /// Reads a private history written by PrivateChatSerializer back into private ChatStructs.
    /// </summary>
    public class PrivateChatDeSerializer : IDisposable
    {
        public List<ChatMessageBase> GetObject(byte[] bytes)
        {
            List<ChatMessageBase> list = new List<ChatMessageBase>();
            using (BinaryReader reader = new BinaryReader(new MemoryStream(bytes)))
            {
                // Input shorter than the count claims makes BinaryReader throw
                // EndOfStreamException, so no partial list comes back.
                int count = reader.ReadInt32();
                for (int i = 0; i < count; ++i)
                {
                    ChatStruct cs = new ChatStruct(eChatMessageType.ePrivate);
                    cs.id = reader.ReadInt32();
                    cs.channelID = reader.ReadInt32();
                    // Reverses DateTime.ToBinary, which keeps the Kind along with the ticks.
                    cs.receiveTime = DateTime.FromBinary(reader.ReadInt64());
                    cs.msg = reader.ReadString();
                    ChatActorInfo info = ChatActorInfo.Create();
                    info.actorID = reader.ReadUInt32();
                    info.actorName = reader.ReadString();
                    info.serverID = reader.ReadInt32();
                    info.actorlevel = reader.ReadUInt16();
                    info.icon = reader.ReadByte();
                    info.Job = reader.ReadByte();
                    cs.actorInfo = info;
                    list.Add(cs);
                }
            }
            return list;
        }

        public void Dispose()
        {
        }
    }
}
