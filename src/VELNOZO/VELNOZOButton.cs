using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO
{
    /// <summary>
    /// A button that shows whether it is selected: SetOnSelected puts selecteSprite or
    /// UnSelecteSprite on btnImage.
    /// </summary>
    public class VELNOZOButton : MonoBehaviour
    {
        public Sprite selecteSprite;

        public Sprite UnSelecteSprite;

        public Image btnImage;

        public void SetOnSelected(bool selected)
        {
            if (btnImage != null)
            {
                btnImage.sprite = selected ? selecteSprite : UnSelecteSprite;
            }
        }
    }
}
