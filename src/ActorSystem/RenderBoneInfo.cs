using System;
using System.Collections.Generic;

namespace ActorSystem
{
    /// <summary>
    /// The bone names a skinned mesh is bound to, in the order of the mesh's bone indices.
    /// </summary>
    [Serializable]
    public class RenderBoneInfo
    {
        public string rootBone;
        public List<string> bones = new List<string>();
    }
}
