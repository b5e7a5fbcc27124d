using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO
{
    /// <summary>
    /// One line of a chat list. text is the line's rich text, shown by the Text below the box.
    /// </summary>
    public class VELNOZOChatBoxBase : MonoBehaviour
    {
        private string mText = string.Empty;

        public string text
        {
            get { return mText; }
            set
            {
                mText = value ?? string.Empty;
                Text label = GetComponentInChildren<Text>();
                if (label != null)
                {
                    label.text = mText;
                }
            }
        }

        public virtual void Cleanup()
        {
            text = string.Empty;
        }
    }
}
