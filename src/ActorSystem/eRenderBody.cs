namespace ActorSystem
{
    /// <summary>
    /// The render group an attachment belongs to.
    /// </summary>
    public enum eRenderBody
    {
        eBody,
    }
}
