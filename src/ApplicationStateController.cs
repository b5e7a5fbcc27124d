using System.Collections;
using System.IO;
using Framework;
using GameEffects;
using LuaInterface;
using UnityEngine;
using UpdateSystem;

/// <summary>
/// Runs the application's states on one object kept across scene loads. Install adds
/// FirstInstallScript; loading runs what the start leaves to it.
/// </summary>
public class ApplicationStateController : MonoBehaviour
{
    public enum eApplicationState
    {
        eInstall,
        eLoading,
    }

    private static ApplicationStateController s_instance;
    private static LuaState s_luaState;

    /// <summary>
    /// False until the first ChangeState.
    /// </summary>
    public static bool HasState { get; private set; }

    public static eApplicationState CurrentState { get; private set; }

    public static void ChangeState(eApplicationState state)
    {
        if (s_instance == null)
        {
            GameObject go = new GameObject("ApplicationStateController");
            DontDestroyOnLoad(go);
            s_instance = go.AddComponent<ApplicationStateController>();
        }
        s_instance.Enter(state);
    }

    private void Enter(eApplicationState state)
    {
        StopAllCoroutines();
        FirstInstallScript install = GetComponent<FirstInstallScript>();
        if (install != null)
        {
            Destroy(install);
        }

        HasState = true;
        CurrentState = state;
        Debug.Log("Application state: " + state);

        switch (state)
        {
            case eApplicationState.eInstall:
                gameObject.AddComponent<FirstInstallScript>();
                break;
            case eApplicationState.eLoading:
                StartCoroutine(Loading());
                break;
        }
    }

    /// <summary>
    /// Loads the shipped asset bundle list and the local version file into the UpdateManager that
    /// the start put on the looper, the effect tables from the writable folder (a missing table
    /// is logged and leaves every effect unknown), reads the shipped sprite atlas and animation
    /// lookups, then starts the Lua side.
    /// </summary>
    private IEnumerator Loading()
    {
        yield return UpdateManager.Instance.Initialize();
        Debug.Log("Loading: asset bundle lists ready");
        try
        {
            GameEffectMgr.Instance.LoadConfigs();
        }
        catch (System.Exception e)
        {
            Debug.LogError(e.Message);
        }
        SpriteConfig.Instance().ReadSpriteAtlas(Application.streamingAssetsPath, "config/rawsetting/spriteatlas.bytes");
        SpriteConfig.Instance().ReadSpriteAnimation(Application.streamingAssetsPath, "config/rawsetting/spriteanimation.bytes");
        yield return StartLua();
    }

    /// <summary>
    /// Makes the main Lua state, registers what is bound (LuaBinder.Bind, run to its end over a few
    /// frames) and the delegate factories, attaches the state to the ILuaReference singletons, then
    /// runs the entry script Main.lua and its Main() from the Lua folder, when the folder holds one.
    /// </summary>
    private static IEnumerator StartLua()
    {
        if (s_luaState != null)
        {
            ScriptEventInterface.Instance().DestroyLuaReference();
            s_luaState.Dispose();
        }
        s_luaState = new LuaState();
        LuaState L = s_luaState;
        L.Start();

        yield return LuaBinder.Bind(L);
        DelegateFactory.Init();
        ScriptEventInterface.Instance().AttachLuaReference(L);

        if (string.IsNullOrEmpty(LuaConst.luaDir) || !File.Exists(Path.Combine(LuaConst.luaDir, "Main.lua")))
        {
            Debug.Log("Loading: no Main.lua in the Lua folder '" + LuaConst.luaDir + "'; the Lua side does not start");
            yield break;
        }
        L.DoFile("Main.lua");
        L.GetFunction("Main").Call();
        Debug.Log("Loading: Main.lua's Main() has run");
    }
}
