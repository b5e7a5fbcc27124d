// Stand-in for UnityEngine.AudioClip: a sound asset, its samples kept; nothing is played.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);

        private float[] m_data = new float[0];
        private int m_channels;

        /// <summary>
        /// Frequency and stream are ignored here; Unity keeps the frequency.
        /// </summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            AudioClip clip = new AudioClip();
            clip.name = name;
            clip.m_channels = channels;
            clip.m_data = new float[lengthSamples * channels];
            return clip;
        }

        public bool SetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * m_channels;
            System.Array.Copy(data, 0, m_data, start, System.Math.Min(data.Length, m_data.Length - start));
            return true;
        }
    }
}
