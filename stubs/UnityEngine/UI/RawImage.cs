// Stand-in for UnityEngine.UI.RawImage: no drawing; it keeps the texture it shows.
namespace UnityEngine.UI
{
    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
    }
}
