/*
 * Requests an asset release each time more than releaseIntervalTime seconds of frame time pass.
 * Other checkers restart this timer through the manager's ResetAllChecker, so any release pushes
 * the next periodic one back.
 */
using UnityEngine;

public class ReleaseByTime : ReleaseBase
{
    public float releaseIntervalTime = 300;
    private float mTime = 0;

    public ReleaseByTime(bool isOn, float releaseTime)
    {
        this.isOn = isOn;
        this.releaseIntervalTime = releaseTime;
    }

    public override void Init(ReleaseManagerFace face)
    {
        base.Init(face);
    }

    public override void Update(float deltaTime)
    {
        mTime += deltaTime;
        if (mTime > this.releaseIntervalTime)
        {
            DoReleaseAction("到时间上限，进行资源回收。");
            ResetChecker();
        }
    }

    public override void ResetChecker()
    {
        mTime = 0;
    }
}
