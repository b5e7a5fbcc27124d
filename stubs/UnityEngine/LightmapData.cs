// Stand-in for UnityEngine.LightmapData: a scene's lightmap textures (none are drawn here).
namespace UnityEngine
{
    public sealed class LightmapData
    {
    }
}
