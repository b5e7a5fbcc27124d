using UnityEngine;

namespace GameCore
{
    /// <summary>
    /// The object that holds the game's managers; made once and kept across scene loads.
    /// </summary>
    public class ManagerRoot : MonoBehaviour
    {
        public static ManagerRoot Instance { get; private set; }

        public static ManagerRoot Create()
        {
            if (Instance == null)
            {
                GameObject go = new GameObject("ManagerRoot");
                DontDestroyOnLoad(go);
                Instance = go.AddComponent<ManagerRoot>();
            }
            return Instance;
        }
    }
}
