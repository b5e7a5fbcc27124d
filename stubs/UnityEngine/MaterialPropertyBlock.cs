// Stand-in for UnityEngine.MaterialPropertyBlock: per-renderer property overrides, kept as set.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class MaterialPropertyBlock
    {
        private readonly Dictionary<int, float> m_floats = new Dictionary<int, float>();

        public void SetFloat(int nameID, float value) { m_floats[nameID] = value; }
    }
}
