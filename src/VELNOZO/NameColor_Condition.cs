using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// Always applies: the name takes nameColor.
    /// </summary>
    [System.Serializable]
    public class NameColor_Condition : HUDCondition
    {
        public Color nameColor = Color.white;

        public NameColor_Condition() : base(HUDConditionType.namecolor)
        {
        }
    }
}
