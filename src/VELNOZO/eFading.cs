namespace VELNOZO
{
    /// <summary>
    /// Which fade a progress bar is running (VELNOZOProgressbarBase.IsFading).
    /// </summary>
    public enum eFading
    {
        eNone,
        eFadeIn,
        eFadeOut,
    }
}
