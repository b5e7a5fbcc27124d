using System.Text.RegularExpressions;
using Framework;
using GameState;
using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO
{
    /// <summary>
    /// A chat bubble: DOLayout widens ChatBG to the text's width plus Name_VIPIcon_Gap, OnOpenClick
    /// shows or hides the speaker's ActorIdText, and PlayVoice plays the voice message whose file id
    /// VoiceRegex finds in the text.
    /// </summary>
    public class VELNOZOChatBox : VELNOZOChatBoxBase
    {
        public Image ChatBG;

        public float Name_VIPIcon_Gap;

        public GameObject ActorIdText;

        public override void DOLayout()
        {
            base.DOLayout();
            Text label = GetComponentInChildren<Text>();
            if (ChatBG != null && label != null)
            {
                RectTransform bg = ChatBG.GetComponent<RectTransform>();
                RectTransform textRect = label.GetComponent<RectTransform>();
                if (bg != null && textRect != null)
                {
                    bg.sizeDelta = new Vector2(textRect.sizeDelta.x + Name_VIPIcon_Gap, bg.sizeDelta.y);
                }
            }
        }

        public void OnOpenClick()
        {
            if (ActorIdText != null)
            {
                ActorIdText.SetActive(!ActorIdText.activeSelf);
            }
        }

        /// <summary>
        /// Nothing plays without a VoiceRegex match, a chat interface or a player.
        /// </summary>
        public void PlayVoice()
        {
            if (string.IsNullOrEmpty(VoiceRegex) || ChatInterface.Instance == null || PlayerAvatarControl.PlayerAvatar == null)
            {
                return;
            }
            Match match = Regex.Match(text, VoiceRegex);
            if (!match.Success || match.Groups.Count < 2)
            {
                return;
            }
            ChatInterface.Instance.PlayVoice(match.Groups[1].Value, PlayerAvatarControl.PlayerAvatar.attribute.id);
        }
    }
}
