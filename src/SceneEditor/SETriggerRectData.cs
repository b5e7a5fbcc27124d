using ConfigData;
using UnityEngine;

namespace SceneEditor
{
    /// <summary>
    /// A rectangle of the scene on the ground plane, turned about its centre; its tag says what it
    /// is for (1 obstacle, 2 event, 5 area). Initialize readies it for Contains.
    /// </summary>
    public class SETriggerRectData
    {
        public int id;
        public int tag;
        public float x;
        public float z;
        public float width;
        public float length;
        public float angle;

        private float m_cos = 1f;
        private float m_sin;

        /// <summary>
        /// Id, tag, centre x and z, width (along x), length (along z) and the turn in degrees.
        /// </summary>
        public static SETriggerRectData Read(RawFile file)
        {
            SETriggerRectData data = new SETriggerRectData();
            data.id = file.ReadInt();
            data.tag = file.ReadInt();
            data.x = file.ReadFloat();
            data.z = file.ReadFloat();
            data.width = file.ReadFloat();
            data.length = file.ReadFloat();
            data.angle = file.ReadFloat();
            return data;
        }

        public void Initialize()
        {
            m_cos = Mathf.Cos(angle * Mathf.Deg2Rad);
            m_sin = Mathf.Sin(angle * Mathf.Deg2Rad);
        }

        public bool Contains(float px, float pz)
        {
            float dx = px - x;
            float dz = pz - z;
            float localX = dx * m_cos - dz * m_sin;
            float localZ = dx * m_sin + dz * m_cos;
            return Mathf.Abs(localX) <= width * 0.5f && Mathf.Abs(localZ) <= length * 0.5f;
        }
    }
}
