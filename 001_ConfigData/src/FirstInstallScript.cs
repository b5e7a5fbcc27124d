using UnityEngine;

/// <summary>
/// The install state, entered on the first launch or when the shipped resources are newer than the
/// writable folder's: the shipped resource version becomes the writable folder's and the open count
/// goes up (so it starts at one), then loading begins.
/// </summary>
public class FirstInstallScript : MonoBehaviour
{
    public static int sAppVersion = 0;
    public static int sWritablePathVersion = 0;

    void Start()
    {
        Debug.LogFormat("Install: app version {0}, writable path version {1}", sAppVersion, sWritablePathVersion);
        AppDataModel.SetResourceVersion(sAppVersion);
        AppDataModel.SetOpenAppCount(AppDataModel.GetOpenAppCount() + 1);
        ApplicationStateController.ChangeState(ApplicationStateController.eApplicationState.eLoading);
    }
}
