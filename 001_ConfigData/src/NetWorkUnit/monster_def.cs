namespace NetWorkUnit
{
    /// <summary>
    /// Attribute keys of a monster or pet, as monster_attr numbers them.
    /// </summary>
    public enum monster_def
    {
        P_PET_COLOR = 51,
        P_TYPE = 52,
        P_MONSTER_WEAPON = 54,
    }
}
