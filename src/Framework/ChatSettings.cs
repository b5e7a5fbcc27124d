using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// The chat rules, read once from ChatSettings.json in StreamingAssets: for each chat tab the
    /// channels it shows, its buffer size, the level needed to speak and the cooldown between sends;
    /// and the longest input and the most emotes one message may hold. The chat window needs a tab
    /// for each of its channel buttons (eChatChannel 0 to 4, eAll and eSystem).
    /// </summary>
    public class ChatSettings
    {
        public const string FILENAME = "ChatSettings.json";

        public static int MaxInput = 50;
        public static int MaxEmot = 5;

        public class Chat_requirement
        {
            public List<int> recv_channel = new List<int>();
            public int maxBuf = 50;
            public int level = 0;
            public float cdtime = 0.0f;
        }

        public int max_input = 50;
        public int max_emot = 5;
        public Dictionary<int, Chat_requirement> channel_settings = new Dictionary<int, Chat_requirement>();

        private static ChatSettings s_Settings = null;

        /// <summary>
        /// A missing or unreadable file gives settings with no channels, and is logged.
        /// </summary>
        public static ChatSettings GetChatSettings()
        {
            if (s_Settings == null)
            {
                string path = Path.Combine(Application.streamingAssetsPath, FILENAME);
                try
                {
                    s_Settings = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatSettings>(File.ReadAllText(path));
                }
                catch (System.Exception ex)
                {
                    Debug.LogErrorFormat("[chat] unable to load {0}: {1}", path, ex.Message);
                }
                if (s_Settings == null)
                {
                    s_Settings = new ChatSettings();
                }
                MaxInput = s_Settings.max_input;
                MaxEmot = s_Settings.max_emot;
            }
            return s_Settings;
        }
    }
}
