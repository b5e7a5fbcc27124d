namespace VELNOZO
{
    /// <summary>
    /// One rule of a HUDConditionAsset list. Each subclass sets its own ConditionType.
    /// </summary>
    [System.Serializable]
    public class HUDCondition
    {
        public HUDConditionType ConditionType;

        public HUDCondition(HUDConditionType type)
        {
            ConditionType = type;
        }
    }
}
