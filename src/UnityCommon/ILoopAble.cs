namespace UnityCommon
{
    /// <summary>
    /// Something the Looper calls every frame.
    /// </summary>
    public interface ILoopAble
    {
        void OnStart();
        void OnUpdate();
        void OnLateUpdate();
        void OnFixedUpdate();
        void OnDestroy();
    }
}
