using UnityEngine;

namespace SceneEditor
{
    /// <summary>
    /// A renderer's place in the scene's lightmaps.
    /// </summary>
    public class LightMapConfig
    {
        public int lightmapIndex;
        public Vector4 lightmapScaleOffset;
    }
}
