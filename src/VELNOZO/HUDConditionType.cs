namespace VELNOZO
{
    /// <summary>
    /// The kind of a HUD condition; HUDCondition_Handler dispatches on it.
    /// </summary>
    public enum HUDConditionType
    {
        namecolor,
        namecolorcamp,
        goodevil,
        attackstate,
        hpbarfriend,
        hpbarteam,
    }
}
