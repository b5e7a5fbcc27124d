/*
 * Rate-limits Resources.UnloadUnusedAssets. A release runs at once if allowed, then starts a
 * cooldown of releaseIntervalTime seconds counted in LateUpdate; requests made during the cooldown
 * collapse into a single flag, and one release runs when the cooldown ends, starting a new
 * cooldown. Example with 60: release at 0, requests at 10 and 20, then one more release once more
 * than 60 seconds have passed.
 */
using UnityEngine;

public class ReleaseAssetController : MonoBehaviour
{
    public bool isCanRelease = true;
    public float releaseIntervalTime = 60;//60
    public bool isWaitToRelease = false;

    public bool isEnterInterval = false;
    private float mReleaseIntervalTime = 0;
    static ReleaseAssetController mInstance;

    public static ReleaseAssetController Instance
    {
        get
        {
            return mInstance;
        }
    }

    void Awake()
    {
        // The latest instance to wake becomes the static Instance.
        mInstance = this;
    }

    void LateUpdate()
    {
        UpdateReleaseInterval();
    }

    public void DoReleaseAsset()
    {
        if (isCanRelease)
        {
            ReleaseAssetAction();
        }
        else
        {
            isWaitToRelease = true;
        }
    }

    void UpdateReleaseInterval()
    {
        if (isEnterInterval)
        {
            mReleaseIntervalTime += Time.deltaTime;
            if (mReleaseIntervalTime > releaseIntervalTime)
            {
                ExitIntervalChecker();
            }
        }
    }

    void EnterIntervalChecker()
    {
        isEnterInterval = true;
        mReleaseIntervalTime = 0;
    }

    void ExitIntervalChecker()
    {
        isEnterInterval = false;
        mReleaseIntervalTime = 0;
        isCanRelease = true;
        if (isWaitToRelease)
        {
            isWaitToRelease = false;
            ReleaseAssetAction();
        }
    }

    /// <summary>
    /// Blocks further immediate releases before unloading, and starts the cooldown right after.
    /// </summary>
    void ReleaseAssetAction()
    {
        isCanRelease = false;
        Resources.UnloadUnusedAssets();
        EnterIntervalChecker();
    }
}
