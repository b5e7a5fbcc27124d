namespace UnityCommon
{
    /// <summary>
    /// Told when a scene map is entered and left; the flag says whether a new map is being loaded.
    /// </summary>
    public interface ISceneMapListener
    {
        void EnterSceneMap(bool isLoadFromNewMap);
        void LeaveSceneMap(bool isLoadFromNewMap);
    }
}
