// Stand-in for UnityEngine.UI.Image: no drawing; it keeps its sprite, colour and material.
namespace UnityEngine.UI
{
    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }

        public Sprite overrideSprite { get; set; }

        public float fillAmount { get; set; } = 1f;

        /// <summary>Unity sizes the rectangle to the sprite; sprites have no size in this stand-in.</summary>
        public virtual void SetNativeSize() { }
    }
}
