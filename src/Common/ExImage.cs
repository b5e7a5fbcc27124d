/*
 * Holds an image path and sprite name for a UI Image; setting a new pair through SetSprite stores
 * it and runs LoadSprite, and Awake runs LoadSprite once when a path and an Image are both
 * present.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Common
{
    public class ExImage : MonoBehaviour
    {
        public string imagePath;
        public string spriteName;
        public int imageType = 0;
        public Image image;

        void Awake()
        {
            if (!string.IsNullOrEmpty(imagePath) && image != null)
            {
                LoadSprite();
            }
        }

        void LoadSprite()
        {
            if (imageType == 0)
            {
            }
            else if (imageType == 1)
            {
            }
        }

        public void SetSprite(string imagePath, string spriteName)
        {
            // A call with the same path and sprite name as now does nothing, so LoadSprite runs
            // only on change.
            if (this.imagePath != imagePath || this.spriteName != spriteName)
            {
                this.imagePath = imagePath;
                this.spriteName = spriteName;
                LoadSprite();
            }
        }
    }
}
