// Stand-in for UnityEngine.Sprite (an asset; nothing is drawn).
namespace UnityEngine
{
    public sealed class Sprite : Object
    {
    }
}
