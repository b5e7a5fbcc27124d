using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// Shared UI assets: uiGrayMat is the material that draws an image grey. The scene's instance
    /// is used; without one an empty one is made on first use.
    /// </summary>
    public class SlotPrefabCollection : MonoBehaviour
    {
        private static SlotPrefabCollection s_Instance;

        public Material uiGrayMat;

        public static SlotPrefabCollection Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new GameObject("SlotPrefabCollection").AddComponent<SlotPrefabCollection>();
                }
                return s_Instance;
            }
        }

        private void Awake()
        {
            if (s_Instance == null)
            {
                s_Instance = this;
            }
        }

        private void OnDestroy()
        {
            if (s_Instance == this)
            {
                s_Instance = null;
            }
        }
    }
}
