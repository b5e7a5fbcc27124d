namespace GameEffects
{
    /// <summary>
    /// The movement components an effect can have attached.
    /// </summary>
    public enum EffectMoveType
    {
        eEffectMove2PointsPath,
        eEffectMove2PointsPathTrace,
        eEffectMove3PointsPath,
        eEffectMove3PointsPathTrace,
        eEffectMoveAttach,
        eEffectMovePath,
        eEffectMovePathAttach,
    }
}
