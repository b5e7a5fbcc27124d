// Stand-in for UnityEngine.Texture: an image asset; no pixels are drawn.
namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; set; }
        public int height { get; set; }
    }
}
