using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// The UI root's manager. Instance is the manager that last woke (null before any). The error box
    /// shows a message with its stack to the player; RegisterShowErrorBox routes logged exceptions
    /// to it, and in strict mode logged errors and failed asserts as well.
    /// </summary>
    public class VELNOZOManager : MonoBehaviour
    {
        public static VELNOZOManager Instance;

        private bool m_strictMode;
        private bool m_registered;

        void Awake()
        {
            Instance = this;
        }

        void OnDestroy()
        {
            if (m_registered)
            {
                Application.logMessageReceived -= OnLogMessage;
            }
            if (Instance == this)
            {
                Instance = null;
            }
        }

        public void RegisterShowErrorBox(bool strict)
        {
            m_strictMode = strict;
            if (!m_registered)
            {
                m_registered = true;
                Application.logMessageReceived += OnLogMessage;
            }
        }

        private void OnLogMessage(string condition, string stackTrace, LogType type)
        {
            if (type == LogType.Exception || (m_strictMode && (type == LogType.Error || type == LogType.Assert)))
            {
                ShowErrorBox(condition, stackTrace, type);
            }
        }

        public void ShowErrorBox(string msg, string stack, LogType type)
        {
            // Shown as an ordinary log line, so showing the box never raises another error box.
            Debug.Log(string.Format("[ErrorBox {0}] {1}\n{2}", type, msg, stack));
        }

        /// <summary>
        /// A short message for the player, shown for delayTime seconds; like the error box it is
        /// shown as a log line.
        /// </summary>
        public void ShowToast(string msg, float delayTime = 3.0f)
        {
            Debug.Log(string.Format("[Toast {0}s] {1}", delayTime, msg));
        }
    }
}
