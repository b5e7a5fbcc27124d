// Stand-in for UnityEngine.Matrix4x4: a 4x4 matrix built from columns, times a vector.
namespace UnityEngine
{
    public struct Matrix4x4
    {
        private readonly Vector4 m_c0, m_c1, m_c2, m_c3;

        public Matrix4x4(Vector4 column0, Vector4 column1, Vector4 column2, Vector4 column3)
        {
            m_c0 = column0;
            m_c1 = column1;
            m_c2 = column2;
            m_c3 = column3;
        }

        public static Vector4 operator *(Matrix4x4 lhs, Vector4 vector)
        {
            return lhs.m_c0 * vector.x + lhs.m_c1 * vector.y + lhs.m_c2 * vector.z + lhs.m_c3 * vector.w;
        }
    }
}
