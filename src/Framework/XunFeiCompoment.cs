using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Speech recognition for voice chat: it turns a recording into the text sent with it. No
    /// recogniser is on this machine, so UnderStand only says so. Instance is the component on
    /// the scene's object; without one the callers do not send voice.
    /// </summary>
    public class XunFeiCompoment : MonoBehaviour
    {
        public static XunFeiCompoment Instance;

        /// <summary>
        /// Where voice files are downloaded from: a file id follows after a '/'.
        /// </summary>
        public static string voiceDownloadUrl = string.Empty;

        private void Awake()
        {
            Instance = this;
        }

        private void OnDestroy()
        {
            if (Instance == this)
            {
                Instance = null;
            }
        }

        public void UnderStand(byte[] voice, int channel, bool send, ChatActorInfo specTarget, int seconds)
        {
            Debug.LogWarning("XunFeiCompoment: no speech recogniser, the " + seconds + " s recording for channel " + channel + " is not sent");
        }
    }
}
