// Stand-in for UnityEngine.UI.Image: no drawing; it keeps its sprite and colour.
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }
}
