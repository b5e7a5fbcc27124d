namespace VELNOZO
{
    /// <summary>
    /// How a progress bar's Speed is read: value units a second, or seconds for the whole run.
    /// </summary>
    public enum eSpeedType
    {
        eFixedSpeed,
        eFixedTime,
    }
}
