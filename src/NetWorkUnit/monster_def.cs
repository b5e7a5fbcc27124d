namespace NetWorkUnit
{
    /// <summary>
    /// Attribute keys of a monster or pet: monster_attr numbers 51 to 54, the pet name colour
    /// follows at 55.
    /// </summary>
    public enum monster_def
    {
        P_TYPE = 52,
        P_MONSTER_WEAPON = 54,
        P_PET_COLOR = 55,
    }
}
