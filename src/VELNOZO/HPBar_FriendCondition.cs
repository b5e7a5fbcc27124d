using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// The HP bar sprite by stance toward the local player: friend, enemy or neutral.
    /// </summary>
    [System.Serializable]
    public class HPBar_FriendCondition : HUDCondition
    {
        public Sprite friendHPSprite;
        public Sprite enemyHPSprite;
        public Sprite neutralHPSprite;

        public HPBar_FriendCondition() : base(HUDConditionType.hpbarfriend)
        {
        }
    }
}
