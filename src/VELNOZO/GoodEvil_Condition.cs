using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// An avatar whose PK value lies in [minValue, maxValue] (no upper bound when maxValue is 0 or
    /// less) gets nameColor.
    /// </summary>
    [System.Serializable]
    public class GoodEvil_Condition : HUDCondition
    {
        public int minValue;
        public int maxValue;
        public Color nameColor = Color.white;

        public GoodEvil_Condition() : base(HUDConditionType.goodevil)
        {
        }
    }
}
