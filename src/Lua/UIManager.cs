using System.Collections.Generic;
using System.IO;
using Loaders;
using UnityEngine;
using VELNOZO;

namespace Lua
{
    /// <summary>
    /// The UI's loading and window functions, called from Lua. supportToastLog lets a toast show
    /// log lines.
    /// LoadWindow loads the prefab at windowPath (the bundle, the asset named by its file name),
    /// puts a copy on the top layer (isTop) or the bottom one, shown when show, as a Lua window whose
    /// table is luaType, and calls sOnVELNOZOWindowLuaLoaded back with funcParam and the copy.
    /// PreLoadWindow does the same for sOnVELNOZOPreloadWindowLuaLoaded, LoadWindowGeneric calls the
    /// handed-in callback with the window instead (sOnVELNOZOWindowLuaLoaded without one), and
    /// LoadGameObject places a plain copy and calls sOnGameObjectLoaded. A failed load calls back with
    /// null. SetGUIPrefab keeps a layer's prefab, which PreloadHUDFlowText copies hidden onto that
    /// layer; PreloadHUD keeps the counts of blood bars and states to have ready.
    /// </summary>
    public static class UIManager
    {
        public delegate void GameObjectLoaded(string funcParam, GameObject go);

        public delegate void VELNOZOWindowLuaLoaded(string funcParam, VELNOZOWindowLua window);

        public static bool supportToastLog = false;

        public static GameObjectLoaded sOnVELNOZOWindowLuaLoaded;

        public static GameObjectLoaded sOnVELNOZOPreloadWindowLuaLoaded;

        public static GameObjectLoaded sOnGameObjectLoaded;

        private static Dictionary<int, GameObject> s_guiPrefabs = new Dictionary<int, GameObject>();

        private static int s_hudBloodCount;

        private static int s_hudStateCount;

        public static void LoadWindow(string funcParam, string windowPath, string luaType, bool isTop, bool show)
        {
            LoadWindowGeneric(funcParam, windowPath, luaType, isTop, show, null);
        }

        public static void PreLoadWindow(string funcParam, string windowPath, string luaType, bool isTop, bool show)
        {
            Load(windowPath, isTop, show, delegate (GameObject go)
            {
                AsWindow(go, luaType);
                if (sOnVELNOZOPreloadWindowLuaLoaded != null)
                {
                    sOnVELNOZOPreloadWindowLuaLoaded(funcParam, go);
                }
            });
        }

        public static void LoadWindowGeneric(string funcParam, string windowPath, string luaType, bool isTop, bool show, VELNOZOWindowLuaLoaded funcName)
        {
            Load(windowPath, isTop, show, delegate (GameObject go)
            {
                VELNOZOWindowLua window = AsWindow(go, luaType);
                if (funcName != null)
                {
                    funcName(funcParam, window);
                }
                else if (sOnVELNOZOWindowLuaLoaded != null)
                {
                    sOnVELNOZOWindowLuaLoaded(funcParam, go);
                }
            });
        }

        public static void LoadGameObject(string funcParam, string windowPath, string luaType, bool isTop, bool show)
        {
            Load(windowPath, isTop, show, delegate (GameObject go)
            {
                if (sOnGameObjectLoaded != null)
                {
                    sOnGameObjectLoaded(funcParam, go);
                }
            });
        }

        public static void InsertCanvas(int insertPoint, GameObject go)
        {
            VELNOZOManager.Instance.UICanvas.Insert(insertPoint, go.transform);
        }

        public static void SetGUIPrefab(int reserveLayerIndex, GameObject prefab)
        {
            s_guiPrefabs[reserveLayerIndex] = prefab;
        }

        public static VELNOZOWindowLua CreateWindow(GameObject prefab, int layerIndex, string luaFileName)
        {
            return CreateSubWindow(prefab, VELNOZOManager.Instance.UICanvas[layerIndex], luaFileName);
        }

        public static VELNOZOWindowLua CreateSubWindow(GameObject prefab, Transform trans, string luaFileName)
        {
            GameObject go = Object.Instantiate(prefab, trans);
            go.name = prefab.name;
            return AsWindow(go, luaFileName);
        }

        public static void PreloadHUD(int bloodCount, int stateCount)
        {
            s_hudBloodCount = bloodCount;
            s_hudStateCount = stateCount;
        }

        public static void PreloadHUDFlowText(int layerIndex, int count, int width)
        {
            GameObject prefab;
            if (!s_guiPrefabs.TryGetValue(layerIndex, out prefab) || prefab == null)
            {
                return;
            }
            for (int i = 0; i < count; ++i)
            {
                GameObject go = Object.Instantiate(prefab, VELNOZOManager.Instance.UICanvas[layerIndex]);
                go.SetActive(false);
                RectTransform rect = go.GetComponent<RectTransform>();
                if (rect != null)
                {
                    rect.sizeDelta = new Vector2(width, rect.sizeDelta.y);
                }
            }
        }

        public static void ToastLog(string msg, float delayTime)
        {
            if (supportToastLog && VELNOZOManager.Instance != null)
            {
                VELNOZOManager.Instance.ShowToast(msg, delayTime);
            }
        }

        private static VELNOZOWindowLua AsWindow(GameObject go, string luaType)
        {
            if (go == null)
            {
                return null;
            }
            VELNOZOWindowLua window = go.GetComponent<VELNOZOWindowLua>();
            if (window == null)
            {
                window = go.AddComponent<VELNOZOWindowLua>();
            }
            window.LuaTableName = luaType;
            return window;
        }

        private static void Load(string path, bool isTop, bool show, System.Action<GameObject> loaded)
        {
            AssetLoader.LoadAssetAsGameObject(null, path, Path.GetFileNameWithoutExtension(path), false, 0, delegate (object[] args, GameObject prefab, IAssetRef assetRef)
            {
                if (prefab == null)
                {
                    loaded(null);
                    return;
                }
                List<Transform> layers = VELNOZOManager.Instance.UICanvas;
                GameObject go = Object.Instantiate(prefab, isTop ? layers[layers.Count - 1] : layers[0]);
                go.name = prefab.name;
                go.SetActive(show);
                loaded(go);
            });
        }
    }
}
