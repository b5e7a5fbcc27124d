// Stand-in for UnityEngine.Texture2D: an image asset; no pixels are drawn.
namespace UnityEngine
{
    public class Texture2D : Texture
    {
    }
}
