namespace SceneRender
{
    /// <summary>
    /// The projector shadow quality: none, hard or soft.
    /// </summary>
    public enum ProjectorShadowType
    {
        eNone,
        eHard,
        eSoft
    }
}
