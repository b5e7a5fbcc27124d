using System.IO;
using Common;
using UnityEngine;

/// <summary>
/// The install state, entered on the first launch or when the shipped resources are newer than the
/// writable folder's: the shipped config folder (the tables and settings the game reads from the
/// writable folder) is copied there, the shipped resource version becomes the writable folder's and
/// the open count goes up (so it starts at one), then loading begins.
/// </summary>
public class FirstInstallScript : MonoBehaviour
{
    public const string CONFIG_FOLDER = "config";

    public static int sAppVersion = 0;
    public static int sWritablePathVersion = 0;

    void Start()
    {
        Debug.LogFormat("Install: app version {0}, writable path version {1}", sAppVersion, sWritablePathVersion);
        CopyFolder(Path.Combine(Application.streamingAssetsPath, CONFIG_FOLDER), GamePath.WritablePath + CONFIG_FOLDER);
        AppDataModel.SetResourceVersion(sAppVersion);
        AppDataModel.SetOpenAppCount(AppDataModel.GetOpenAppCount() + 1);
        ApplicationStateController.ChangeState(ApplicationStateController.eApplicationState.eLoading);
    }

    /// <summary>
    /// Copies every file under from to the same place under to, replacing what is there.
    /// </summary>
    static void CopyFolder(string from, string to)
    {
        if (!Directory.Exists(from))
        {
            Debug.LogWarningFormat("Install: no shipped folder {0}", from);
            return;
        }
        foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            string target = Path.Combine(to, Path.GetRelativePath(from, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target, true);
        }
        Debug.LogFormat("Install: copied {0} to {1}", from, to);
    }
}
