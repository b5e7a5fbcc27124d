using System.Collections.Generic;
using Framework;
using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// The list of chat lines of a chat view: each message becomes a copy of ItemPrefab under
    /// Content, newest last. _preChatStruct is the chat message appended last by any list; a
    /// channel switch clears it.
    /// </summary>
    public class VELNOZOChatBoxList : MonoBehaviour
    {
        public static ChatStruct _preChatStruct = null;

        public int CurrentChannel;

        public VELNOZOChatBoxBase ItemPrefab;

        public RectTransform Content;

        private List<VELNOZOChatBoxBase> mItems = new List<VELNOZOChatBoxBase>();

        public void Clear()
        {
            for (int i = 0; i < mItems.Count; ++i)
            {
                if (mItems[i] != null)
                {
                    mItems[i].Cleanup();
                    Destroy(mItems[i].gameObject);
                }
            }
            mItems.Clear();
        }

        /// <summary>
        /// Appends a line "name: content", the name in colorHexS (an RGB hex string) when one is
        /// given. With no ItemPrefab nothing is shown and null is returned.
        /// </summary>
        public VELNOZOChatBoxBase AppendText(int iChannel, string content, string name, string colorHexS)
        {
            if (ItemPrefab == null)
            {
                return null;
            }
            string line = content;
            if (!string.IsNullOrEmpty(name))
            {
                string shownName = string.IsNullOrEmpty(colorHexS) ? name : string.Format("<color=#{0}>{1}</color>", colorHexS, name);
                line = string.Format("{0}: {1}", shownName, content);
            }
            VELNOZOChatBoxBase box = Instantiate(ItemPrefab, Content != null ? (Transform)Content : transform);
            box.gameObject.SetActive(true);
            box.text = line;
            mItems.Add(box);
            return box;
        }

        public void AppendChat(int iChannel, ChatStruct chatStruct)
        {
            string name = chatStruct.actorInfo != null ? chatStruct.actorInfo.actorName : string.Empty;
            AppendText(iChannel, chatStruct.msg, name, string.Empty);
            _preChatStruct = chatStruct;
        }

        public void OnRecvPlayerMessage(int iChannel, ChatStruct chatStruct)
        {
            AppendChat(iChannel, chatStruct);
        }

        public VELNOZOChatBoxBase OnRecvSystemMessage(int iChannel, string content, string name, string colorHexS)
        {
            return AppendText(iChannel, content, name, colorHexS);
        }
    }
}
