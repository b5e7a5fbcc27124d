/*
 * Requests an asset release whenever a UI window-destroy event is dispatched. The listener is
 * added in Init and removed in OnDestroy only when isOn is set, so isOn must not change between
 * the two calls.
 */
using GameCore;

public class ReleaseByCloseWindow : ReleaseBase
{
    public ReleaseByCloseWindow(bool isOn)
    {
        this.isOn = isOn;
    }

    public override void Init(ReleaseManagerFace face)
    {
        base.Init(face);
        if (isOn )
        {
            MsgDispatcher.AddEventListener(GlobalEventType.UIWindowDestroy, OnUIWindowDestroy);
        }
    }

    public override void OnDestroy()
    {
        if (isOn )
        {
            MsgDispatcher.RemoveEventListener(GlobalEventType.UIWindowDestroy, OnUIWindowDestroy);
        }
    }

    private void OnUIWindowDestroy(object[] parms)
    {
        DoReleaseAction("当前有窗口销毁,进行资源回收。");
        // A release here restarts every checker's timer, including the idle and periodic ones.
        face.ResetAllChecker();
    }
}
