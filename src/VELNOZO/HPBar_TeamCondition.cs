using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// Members of the local player's team get sameTeamHPSprite on their HP bar.
    /// </summary>
    [System.Serializable]
    public class HPBar_TeamCondition : HUDCondition
    {
        public Sprite sameTeamHPSprite;

        public HPBar_TeamCondition() : base(HUDConditionType.hpbarteam)
        {
        }
    }
}
