namespace GameEffects
{
    /// <summary>
    /// What happens to an effect when its particles have played out.
    /// </summary>
    public enum eParticleLifeEndEvent
    {
        eNone,
        eDestroy,
        eLeaveAlone,
    }
}
