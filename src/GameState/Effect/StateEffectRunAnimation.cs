using System.Collections.Generic;
using GameLogic;

namespace GameState.Effect
{
    /// <summary>
    /// A buff that changes how its creature runs: the first id of the buff's runanim list is the
    /// run animator played while the creature moves.
    /// </summary>
    public class StateEffectRunAnimation : StateEffectBase
    {
        public static void ApplyAnimation(Creature c, List<int> runanim)
        {
            if (c == null || runanim == null || runanim.Count == 0)
                return;
            if (c.IsMoving)
                c.RunAnimator(runanim[0], false, 1f);
        }
    }
}
