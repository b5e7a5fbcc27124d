using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO
{
    /// <summary>
    /// One line of a chat list. text is the line's rich text, shown by the Text below the box.
    /// VoiceRegex, shared by all boxes, finds a voice message's file id (its first group) in the
    /// text; DOLayout shows the text again after the box's parts changed.
    /// </summary>
    public class VELNOZOChatBoxBase : MonoBehaviour
    {
        public static string VoiceRegex = string.Empty;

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

        public virtual void DOLayout()
        {
            text = mText;
        }

        public virtual void Cleanup()
        {
            text = string.Empty;
        }
    }
}
