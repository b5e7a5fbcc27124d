using System.Collections.Generic;
using Framework;
using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO
{
    /// <summary>
    /// The list of chat lines of a chat view: each message becomes a copy of ItemPrefab under
    /// Content, newest last. _preChatStruct is the chat message appended last by any list; a
    /// channel switch clears it. A player's chat received in another minute than the one before is
    /// preceded by a copy of ChatTime showing its time (ChatTimeIndex counts them, CleanAllChatTime
    /// removes them). When clipped, the newest NotRecycle lines stay shown; ChatWinScrollViewSize is
    /// the chat window's scroll view size, kept for Lua.
    /// </summary>
    public class VELNOZOChatBoxList : VELNOZOListClipper
    {
        public static ChatStruct _preChatStruct = null;

        public static int NotRecycle = 0;

        public static int ChatTimeIndex = 0;

        public static float ChatWinScrollViewSize = 0f;

        public GameObject ChatTime;

        private List<GameObject> mChatTimes = new List<GameObject>();

        public int CurrentChannel;

        public VELNOZOChatBoxBase ItemPrefab;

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
            if (ChatTime != null && (_preChatStruct == null || _preChatStruct.receiveTime.ToString("yyyyMMddHHmm") != chatStruct.receiveTime.ToString("yyyyMMddHHmm")))
            {
                GameObject chatTime = Instantiate(ChatTime, Content != null ? (Transform)Content : transform);
                chatTime.SetActive(true);
                Text label = chatTime.GetComponentInChildren<Text>();
                if (label != null)
                {
                    label.text = chatStruct.receiveTime.ToString("HH:mm");
                }
                mChatTimes.Add(chatTime);
                ++ChatTimeIndex;
            }
            string name = chatStruct.actorInfo != null ? chatStruct.actorInfo.actorName : string.Empty;
            AppendText(iChannel, chatStruct.msg, name, string.Empty);
            _preChatStruct = chatStruct;
        }

        public void CleanAllChatTime()
        {
            for (int i = 0; i < mChatTimes.Count; ++i)
            {
                if (mChatTimes[i] != null)
                {
                    Destroy(mChatTimes[i]);
                }
            }
            mChatTimes.Clear();
            ChatTimeIndex = 0;
        }

        public override void OnItemClipped(RectTransform item, int index, bool left)
        {
            int count = Content != null ? Content.childCount : transform.childCount;
            base.OnItemClipped(item, index, left || index >= count - NotRecycle);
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
