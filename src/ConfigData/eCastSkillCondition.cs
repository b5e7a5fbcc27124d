namespace ConfigData
{
    /// <summary>
    /// Result of skillconfig.CheckCost: castable, or what is lacking.
    /// </summary>
    public enum eCastSkillCondition
    {
        eOK = 0,
        eHPPercent,
        eHPValue,
        eMPPercent,
        eMPValue,
    }
}
