using GameState;
using UnityEngine;

namespace SceneMap
{
    /// <summary>
    /// The loading screen of a map load: it shows the progress the map loader reports, and goes
    /// away when the load has finished well, and the map is entered. sceneID is the scene being
    /// loaded.
    /// </summary>
    public class LoadScene : MonoBehaviour
    {
        public static int sceneID;

        public float Progress { get; private set; }
        public string Info { get; private set; }

        public void UpdateLoadInfo(float value, float max, string info)
        {
            Progress = max > 0f ? Mathf.Clamp01(value / max) : 0f;
            Info = info;
        }

        public void LoadFinish(bool succeeded, string info)
        {
            Info = info;
            if (succeeded)
            {
                Progress = 1f;
                gameObject.SetActive(false);
                GameModeManager.Instance.EnterSceneMap(MapManager.Instance.IsLoadFromNewMap);
            }
            else
            {
                Debug.LogErrorFormat("Map load failed: {0}", info);
            }
        }
    }
}
