using GameCore;
using GameState;
using GameState.Define;
using SceneMap;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// What the game asks of the client as a whole: telling the player something, and loading the
    /// scene the server has put the player in.
    /// </summary>
    public class GameInterface
    {
        public delegate void PlayerUserSkillRequest(int skillId);
        public delegate void PlayerUserSkillResponse(int skillId);
        public delegate void EntityUserSkillRequest(long entityId, int skillId);
        public delegate void EntityUserSkillResponse(long entityId, int skillId);

        /// <summary>
        /// Shown as a tip on screen.
        /// </summary>
        public static void SendPlayerNotify(string message)
        {
            MsgDispatcher.SendMessage(GlobalEventType.SHOW_TIPS, message);
        }

        /// <summary>
        /// Loads the map of the scene SceneInterface.LoadSceneMap stored, behind the map loader's
        /// loading screen, shown again for each load.
        /// </summary>
        public static void DoLoadScene()
        {
            SceneEnterParam param = SceneModel.Instance().CurrentSceneConfig;
            LoadScene.sceneID = param.Scene_id;
            MapLoader loader = MapLoader.Instance;
            LoadScene loadScene = loader.GetComponentInChildren<LoadScene>(true);
            if (loadScene == null)
            {
                loadScene = new GameObject("LoadScene").AddComponent<LoadScene>();
                loadScene.transform.SetParent(loader.transform, false);
            }
            loadScene.gameObject.SetActive(true);
            loader.StartCoroutine(loader.DoLoadScene(param.MapName, loadScene));
        }
    }
}
