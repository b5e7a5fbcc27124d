namespace GameState
{
    /// <summary>
    /// The kinds of buff effect the server sends (otherPlayerbufferStruct_Effect.type) that the
    /// creature applies itself as abnormal conditions or selectability.
    /// </summary>
    public enum eBufferEffect
    {
        bSilence,
        bDizzy,
        bFear,
        bMoveForbid,
        bSuper,
        bFrozen,
        bSkillNoCd,
        bWeak,
    }
}
