using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// While camp mode is on, enemies' names take otherCampNameColor and the rest sameCampNameColor.
    /// </summary>
    [System.Serializable]
    public class NameColor_CampCondition : HUDCondition
    {
        public static bool IsCampModeOn = false;

        public Color sameCampNameColor = Color.white;
        public Color otherCampNameColor = Color.red;

        public NameColor_CampCondition() : base(HUDConditionType.namecolorcamp)
        {
        }
    }
}
