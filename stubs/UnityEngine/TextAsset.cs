// Stand-in for UnityEngine.TextAsset: a text or binary file asset.
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] m_bytes;

        public TextAsset(byte[] bytes) { m_bytes = bytes ?? new byte[0]; }

        public string text { get { return Encoding.UTF8.GetString(m_bytes); } }

        public byte[] bytes { get { return m_bytes; } }
    }
}
