using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO
{
    /// <summary>
    /// The UI root's manager. Instance is the manager that last woke (null before any). The error box
    /// shows a message with its stack to the player; RegisterShowErrorBox routes logged exceptions
    /// to it, and in strict mode logged errors and failed asserts as well.
    /// UICanvas holds the UI's canvas layers, bottom first; windows are the objects under them,
    /// found by name. A touch mask (MaskWindow) stops touches on its layer and the layers below
    /// until it is lifted, and MaskTargetWindow stops them on one window.
    /// </summary>
    public class VELNOZOManager : MonoBehaviour
    {
        public static VELNOZOManager Instance;

        public List<Transform> UICanvas = new List<Transform>();

        public Camera UICamera;

        public Camera BottomUICamera;

        public GameObject ToastPrefab;

        public GameObject NotifyPrefab;

        public GameObject ErrorBoxPrefab;

        /// <summary>The id the last touch mask got.</summary>
        public int UITouchMaskID;

        public Transform UIActorRoot;

        public int toastCanvasIndex;

        /// <summary>The scale of the bottom canvas: the screen's size over the UI's own.</summary>
        public Vector2 CanvasScaleValue
        {
            get
            {
                return UICanvas.Count > 0 ? new Vector2(UICanvas[0].localScale.x, UICanvas[0].localScale.y) : Vector2.one;
            }
        }

        private bool m_touchActive = true;
        private readonly Dictionary<int, int> m_layerMasks = new Dictionary<int, int>();
        private readonly Dictionary<int, GameObject> m_windowMasks = new Dictionary<int, GameObject>();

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

        /// <summary>
        /// Without layers set, the canvases under the manager are the layers, in their order.
        /// </summary>
        public void Initialize()
        {
            Instance = this;
            if (UICanvas.Count == 0)
            {
                foreach (Canvas canvas in GetComponentsInChildren<Canvas>(true))
                {
                    UICanvas.Add(canvas.transform);
                }
            }
            UpdateTouch();
        }

        public void SetTouchActive(bool active)
        {
            m_touchActive = active;
            UpdateTouch();
        }

        /// <summary>
        /// False when no layer holds a window of that name.
        /// </summary>
        public bool ShowWindow(string name, bool isTop = false)
        {
            Transform window = FindWindow(name);
            if (window == null)
            {
                return false;
            }
            window.gameObject.SetActive(true);
            if (isTop)
            {
                window.SetAsLastSibling();
            }
            return true;
        }

        public void CloseWindow(string name, bool destroy = false)
        {
            Transform window = FindWindow(name);
            if (window == null)
            {
                return;
            }
            if (destroy)
            {
                Destroy(window.gameObject);
            }
            else
            {
                window.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// target is a GameObject or one of its components; null when it has no such component.
        /// </summary>
        public Component GetCustomComponent(object target, string typeName)
        {
            GameObject go = target as GameObject;
            if (go == null && target is Component)
            {
                go = ((Component)target).gameObject;
            }
            return go != null ? go.GetComponent(typeName) : null;
        }

        /// <summary>
        /// A notice for the player; like the toast it is shown as a log line.
        /// </summary>
        public void ShowNotify(string msg)
        {
            Debug.Log(string.Format("[Notify] {0}", msg));
        }

        public void AddUIToCanvas(Transform ui, int canvasIndex)
        {
            ui.SetParent(UICanvas[canvasIndex], false);
        }

        public void SetUIActorActive(bool active)
        {
            if (UIActorRoot != null)
            {
                UIActorRoot.gameObject.SetActive(active);
            }
        }

        public void SetCanvasCameraToBottom(Canvas canvas)
        {
            canvas.worldCamera = BottomUICamera;
        }

        /// <summary>
        /// Stops touches on the layer and those below; the answer is the mask's id for UnMaskWindow.
        /// </summary>
        public int MaskWindow(int layerIndex)
        {
            m_layerMasks[++UITouchMaskID] = layerIndex;
            UpdateTouch();
            return UITouchMaskID;
        }

        public void UnMaskWindow(int maskId)
        {
            m_layerMasks.Remove(maskId);
            UpdateTouch();
        }

        public void MaskTargetWindow(GameObject window, int maskId)
        {
            m_windowMasks[maskId] = window;
            UpdateTouch();
        }

        public void UnMaskTargetWindow(GameObject window, int maskId)
        {
            GameObject masked;
            if (m_windowMasks.TryGetValue(maskId, out masked) && masked == window)
            {
                m_windowMasks.Remove(maskId);
                SetWindowTouch(window, true);
                UpdateTouch();
            }
        }

        private Transform FindWindow(string name)
        {
            foreach (Transform layer in UICanvas)
            {
                Transform window = layer != null ? layer.Find(name) : null;
                if (window != null)
                {
                    return window;
                }
            }
            return null;
        }

        /// <summary>
        /// A layer takes touches while touch is on and no mask lies on it or above it.
        /// </summary>
        private void UpdateTouch()
        {
            int maskedBelow = -1;
            foreach (int layer in m_layerMasks.Values)
            {
                maskedBelow = Mathf.Max(maskedBelow, layer);
            }
            for (int i = 0; i < UICanvas.Count; ++i)
            {
                if (UICanvas[i] != null)
                {
                    SetWindowTouch(UICanvas[i].gameObject, m_touchActive && i > maskedBelow);
                }
            }
            foreach (GameObject window in m_windowMasks.Values)
            {
                SetWindowTouch(window, false);
            }
        }

        private static void SetWindowTouch(GameObject window, bool active)
        {
            if (window == null)
            {
                return;
            }
            foreach (GraphicRaycaster raycaster in window.GetComponentsInChildren<GraphicRaycaster>(true))
            {
                raycaster.enabled = active;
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
