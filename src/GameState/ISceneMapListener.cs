namespace GameState
{
    /// <summary>
    /// A control told when a scene map is entered, left and loaded.
    /// </summary>
    public interface ISceneMapListener
    {
        void EnterSceneMap(bool isLoadFromNewMap);
        void LeaveSceneMap(bool isLoadFromNewMap);
        void OnSceneLoadStart();
        void OnSceneLoadFinish();
    }
}
