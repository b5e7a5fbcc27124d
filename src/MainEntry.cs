/*
 * Boots the game from its first scene: Start keeps the app running in the background, stops the
 * screen from sleeping and runs the Initialize coroutine. Initialize sets up paths, layers, local
 * persistence, JSON data and core managers. It then loads the app config from the writable path,
 * or else from StreamingAssets, and stops if neither gives one. The config drives crash reporting,
 * asset bundle paths, the network loop, the Lua debugger and the update-system flags. Last, the
 * bundled and writable resource versions and the open count pick the install or loading
 * application state, with yields spreading the stages over several frames.
 */
using UnityEngine;
using System.Collections;
using Framework;
using GameCore;
using NetWorkUnit;
using System.Text;
using System.IO;
using Helpers;
using ConfigData;
using ConfigJson;
using Common;
using Lua;
using UpdateSystem;
using LocalPersistences;
using VELNOZO;

public class MainEntry : MonoBehaviour
{
    enum eStage
    {
        eStart,
        eEnd
    }

    bool isInit = false;
    const string BuglyAppIDForiOS = "";
    const string BuglyAppIDForAndroid = "YOUR_BUGLY_APP_ID";

    // Use this for initialization
    void Start ()
    {
        Application.runInBackground = true;
        Screen.sleepTimeout = -1;
        this.StartCoroutine(Initialize());
    }

    void OnDestroy()
    {
        Debug.Log("MainEntry OnDestroy");
    }

    IEnumerator Initialize()
    {
        if (isInit == true)
        {
            yield break;
        }

        Debug.Log("Start Initialize");

    //common
    GamePath.Init();

        SceneDefault.Initialize();

        //localPersistence
        LocalPersistence.Instance().Init();
        LocalPersistence.Instance().LoadData();

        //jsondata
        JsonData.Init();

    // RawDataConfig takes its root from GamePath.WritablePath, so this has to follow
    // GamePath.Init.
    RawDataConfig.s_RootPath = GamePath.WritablePath;

    ManagerRoot.Create();

        TextParser.Init();

 

    MemoryManagement mem = MemoryManagement.Instance;
        yield return null;

        //App Config

        string key = JsonConfigMgr.AppConfig_KEYNAME;
        string filename = JsonConfigMgr.AppConfig_FILENAME;

        PropertiesReader AppConfig = null;

        string app_config_writable_path = GamePath.WritablePath + JsonConfigMgr.AppConfig_FILENAME;

        // A config in the writable path wins over the one shipped in StreamingAssets; both are
        // parsed with ':' as the separator.
        if(File.Exists(app_config_writable_path))
        {
            AppConfig = PropertiesReader.LoadFormFile(app_config_writable_path, ':');
        }
        else
        {
            string url = Path.Combine(GamePath.StreamingAssetsURL, filename);

            // StreamingAssets is read through WWW because on some platforms, such as Android, it
            // sits inside the package and can't be opened with File APIs.
            WWW www = new WWW(url);
            yield return www;
            if(www.error != null)
            {
                Debug.LogError("unable to load any AppConfig " + www.error);
            }
            else
            {
                AppConfig = PropertiesReader.Load(www.text, ':');
            }

            www.Dispose();
        }


        if (AppConfig == null)
        {
            Debug.LogError("unable to load any AppConfig anywhere");
            yield break;
        }

        AppDataModel.SetAppConfig(AppConfig);

        int AppVersion = AppDataModel.GetAppResourceVersion();
        int openAppCount = AppDataModel.GetOpenAppCount();
        bool dataFromBundle = AppDataModel.GetDataFromeBundle();

        // The crash reporter gets the larger of the two versions plus AppVersion, so AppVersion 5
        // and WritablePathVersion 7 give "7.b5"; the same pair decides install or loading below.
        int WritablePathVersion = AppDataModel.GetResourceVersion();
        InitBuglySDK(AppVersion, Mathf.Max(AppVersion, WritablePathVersion));

        DeviceHelper.Initialize();

        bool strict_mode = AppConfig.GetBool("strict_mode", false);
        VELNOZOManager.Instance.RegisterShowErrorBox(strict_mode);


        string AssetBundlePath = AppConfig.GetString("assetBundlePath", string.Empty);

        OptionInterface.GameLogic_ServerID_DisplayOffset = AppConfig.GetInt("serverID_DisplayOffset", 0);

        AssetBundleBuilder.Utility.SetupPlatformName(AssetBundlePath);

        GamePath.InitAssetBundlePaths();
        GamePath.DumpPaths();

        yield return new WaitForEndOfFrame();

        SystemManager.Instance.Init();

        // The looper is given MsgDispatcher and the main NetWorkService as loopables, and its
        // GameObject also carries the UpdateManager component.
        Looper looper = Looper.Create();

        //创建透传消息跨客户端交互的网络模块
        NetWorkService mainNet = new NetWorkService(0);
        NetWorkUnit.NetworkManager.Instance.SetNetWorkService(mainNet);

        looper.AddLoopAble(MsgDispatcher.Instance);
        looper.AddLoopAble(mainNet);
        looper.gameObject.AddComponent<UpdateSystem.UpdateManager>();


        LuaConst.zbsDir = AppConfig.GetString("zbsDir", string.Empty);

        // The Lua debugger opens only when zbsDir is set and openZbsDebugger is true; an empty
        // zbsDir forces it off whatever the flag says.
        if(string.IsNullOrEmpty(LuaConst.zbsDir))
        {
            LuaConst.openLuaDebugger = false;
        }
        else
        {
           LuaConst.openLuaDebugger = AppConfig.GetBool("openZbsDebugger", false);
        }


        UpdateDefines.useBestHTTP = AppConfig.GetBool("updateManager.useBestHTTP", false);
        UpdateDefines.logWWW = AppConfig.GetBool("updateManager.logWWW", true);
        WWWLoader.Log = AppConfig.GetBool("updateManager.WWWLoader.Log", false);


        UpdateDefines.IsSaveAsJson = AppConfig.GetBool("updateManager.isSaveAsJson", false);

        UpdateDefines.UpdateLog = AppConfig.GetBool("updateManager.updateLog", false);
        UpdateDefines.UpdateLogFile = AppConfig.GetBool("updateManager.updateLogFile", false);

        UpdateDefines.logWWWOnGUI = AppConfig.GetBool("updateManager.logWWWOnGUI", false);
        UIManager.supportToastLog = AppConfig.GetBool("supportToastLog", false);

        Debug.LogFormat("AppVersion = {0} WritablePathVersion = {1} openAppCount = {2} dataFromBundle = {3}", 
            AppVersion, WritablePathVersion, openAppCount, dataFromBundle);

        GameObject ui_root = GameObject.Find("GUI_ROOT");
        Object.DontDestroyOnLoad(ui_root);

        yield return new WaitForEndOfFrame();

        // Install runs when the resource version is 0, the open count is not positive, or the
        // bundled version is newer than the writable one: AppVersion 12 with WritablePathVersion
        // 10 goes to install, while 10 with 12 goes to loading.
        if (AppVersion == 0 || openAppCount <= 0 || AppVersion > WritablePathVersion)
        {
            FirstInstallScript.sAppVersion = AppVersion;
            FirstInstallScript.sWritablePathVersion = WritablePathVersion;

            ApplicationStateController.ChangeState(ApplicationStateController.eApplicationState.eInstall);
        }
        else
        {
            // Only a normal launch raises the open count, so 3 becomes 4 and is saved before the
            // loading state starts.
            openAppCount = ++openAppCount;
            AppDataModel.SetOpenAppCount(openAppCount);

            ApplicationStateController.ChangeState(ApplicationStateController.eApplicationState.eLoading);
        }

    }

    void InitBuglySDK(int appVersion, int version)
    {
        BuglyAgent.ConfigDebugMode(false);
        BuglyAgent.ConfigDefault(null, string.Format("{0}.b{1}", version, appVersion), "M3", 0);

        BuglyAgent.InitWithAppId(BuglyAppIDForAndroid);
        BuglyAgent.EnableExceptionHandler();

        BuglyAgent.PrintLog(LogSeverity.LogInfo, "Init the bugly sdk");
    }

    void InitUWAGOT()
    {
    }

}
