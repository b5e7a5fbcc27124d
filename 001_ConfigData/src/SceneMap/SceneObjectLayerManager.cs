namespace SceneMap
{
    /// <summary>
    /// The scene object layers' visibility check: an object the player has left stays loaded for
    /// sVisibleCheckLeaveInterval seconds.
    /// </summary>
    public class SceneObjectLayerManager
    {
        public static float sVisibleCheckLeaveInterval = 1f;
    }
}
