using System.Collections;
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
    /// the start put on the looper.
    /// </summary>
    private IEnumerator Loading()
    {
        yield return UpdateManager.Instance.Initialize();
        Debug.Log("Loading: asset bundle lists ready");
    }
}
