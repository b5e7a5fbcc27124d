// Stand-in for UnityEngine.RenderTexture: a render target; nothing renders to it.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
    }
}
