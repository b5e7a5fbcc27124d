/*
 * Requests an asset release after the player presses no key or mouse button for longer than
 * resetIntervalTime seconds. Each frame with a fresh press clears the idle counter; other frames
 * add their delta time.
 */
using UnityEngine;

public class ReleaseByNotInput : ReleaseBase
{
    public float mTime = 0;

    public float resetIntervalTime = 60;//60

    public ReleaseByNotInput(bool isOn, float releaseTiem)
    {
        resetIntervalTime = releaseTiem;
        this.isOn = isOn;
    }

    public override void Update(float deltaTime)
    {
        if (UpdateCheckInput())
        {
            mTime += deltaTime;
            // Once triggered, the counter and every other checker's timer are restarted, so the
            // next release needs a full new idle period.
            if (mTime > resetIntervalTime)
            {
                DoReleaseAction("玩家60秒中没有任何操作,进行资源回收。");
                ResetChecker();
                face.ResetAllChecker();
            }
        }
    }

    public override void ResetChecker()
    {
        mTime = 0;
    }

    //检查输入
    bool UpdateCheckInput()
    {
        if (Input.anyKeyDown)
        {
            ResetChecker();
            ShowTip("检查到玩家有输入");
            return false;
        }
        return true;
    }
}
