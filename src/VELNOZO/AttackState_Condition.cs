using System.Collections.Generic;
using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// An avatar attacking the local player shows AttackColor for Time seconds, then nameColor
    /// again. TimerHandleList holds the pending revert timers by creature.
    /// </summary>
    [System.Serializable]
    public class AttackState_Condition : HUDCondition
    {
        public Color AttackColor = Color.red;
        public Color nameColor = Color.white;
        public float Time = 5.0f;

        [System.NonSerialized]
        public Dictionary<long, vp_Timer.Handle> TimerHandleList = new Dictionary<long, vp_Timer.Handle>();

        public AttackState_Condition() : base(HUDConditionType.attackstate)
        {
        }
    }
}
