/*
 * Owns the asset-release system and survives scene loads. Start adds a ReleaseAssetController to
 * the same object and builds three checkers (idle input, window destruction, elapsed time) from
 * the inspector fields, passing itself to each. LateUpdate ticks checkers whose IsOn is set;
 * checkers call DoReleaseAction to request a rate-limited unload and ResetAllChecker to restart
 * all timers. OnDestroy lets each checker detach its listeners.
 */
using UnityEngine;
using System.Collections.Generic;
using AdvancedInspector;


public class ReleaseManagerFace : MonoBehaviour
{
    #region API
    [Group("资源回收配置", 3)]
    [Descriptor( Name = "是否开启关闭窗口时回收资源")]
    public bool isOnReleaseByCloseWindow = true;

    [Group("资源回收配置", 3)]
    [Descriptor( Name = "是否开启N秒后回收资源")]
    public bool isOnReleaseByTime = true;
    [Group("资源回收配置", 3)]
    [Descriptor( Name = "N秒后回收资源")]
    public float releaseIntervalTime = 300;

    [Group("资源回收配置", 3)]
    [Descriptor( Name = "是否开启玩家N秒内没有操作回收资源")]
    public bool isOnReleaseByNotInput = true;
    [Group("资源回收配置", 3)]
    [Descriptor( Name = "玩家N秒内没有操作回收资源")]
    public float releaseIntervalTimeByNotInput = 60;
    #endregion

    public ReleaseAssetController releaseAssetController;
    public List<ReleaseBase> releaseCheckers;

    void Awake()
    {
        DontDestroyOnLoad(this);
    }

    /// <summary>
    /// Inspector values are copied into the checkers here only; changing them later doesn't reach
    /// existing checkers.
    /// </summary>
    void Start()
    {
        releaseAssetController = this.gameObject.AddComponent<ReleaseAssetController>();
        DontDestroyOnLoad(releaseAssetController);
        InitChecker();
    }

    void LateUpdate()
    {
        UpdateChecker();
    }

    void OnDestroy()
    {
        if (releaseCheckers != null)
        {
            for (int i = 0; i < releaseCheckers.Count; i++)
            {
                releaseCheckers[i].OnDestroy();
            }
        }
    }

    public void DoReleaseAction()
    {
        releaseAssetController.DoReleaseAsset();
    }

    public void ResetAllChecker()
    {
        if (releaseCheckers != null)
        {
            for (int i = 0; i < releaseCheckers.Count; i++)
            {
                releaseCheckers[i].ResetChecker();
            }
        }
    }

    void UpdateChecker()
    {
        // releaseCheckers is built in Start, which Unity runs before the first LateUpdate.
        for (int i = 0; i < releaseCheckers.Count; i++)
        {
            if (releaseCheckers[i].IsOn)
            {
                releaseCheckers[i].Update(Time.deltaTime);
            }
        }
    }

    void InitChecker()
    {
        // Order is idle input, window destruction, time; all are initialised after being added so
        // each gets this manager.
        releaseCheckers = new List<ReleaseBase>();
        releaseCheckers.Add(new ReleaseByNotInput(isOnReleaseByNotInput, releaseIntervalTimeByNotInput));
        releaseCheckers.Add(new ReleaseByCloseWindow(isOnReleaseByCloseWindow));
        releaseCheckers.Add(new ReleaseByTime(isOnReleaseByTime, releaseIntervalTime));

        for (int i = 0; i < releaseCheckers.Count; i++)
        {
            releaseCheckers[i].Init(this);
        }
    }


}
