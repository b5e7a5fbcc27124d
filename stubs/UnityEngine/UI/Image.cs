// Stand-in for UnityEngine.UI.Image: no drawing; it keeps its sprite, colour and material.
namespace UnityEngine.UI
{
    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }

        public Sprite overrideSprite { get; set; }

        private float m_FillAmount = 1f;

        /// <summary>Kept within 0..1, as Unity keeps it.</summary>
        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = Mathf.Clamp01(value); }
        }

        /// <summary>Unity sizes the rectangle to the sprite; sprites have no size in this stand-in.</summary>
        public virtual void SetNativeSize() { }
    }
}
