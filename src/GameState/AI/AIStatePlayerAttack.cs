using GameLogic;
using GameState.Command;
using UnityEngine;

namespace GameState.AI
{
    /// <summary>
    /// The player attacks its current target: with the skill set as usable (use-skill), or with
    /// its normal attack combo (normal attack; with no target, the nearest enemy in the AI's aware
    /// range). Out of range it walks to the target. One skill ends the use-skill state, which
    /// casts with no target too; the normal attack goes on while its manager's execution count
    /// allows (0 stops it after the attack running).
    /// </summary>
    public class AIStatePlayerAttack : AIStatePlayerBase
    {
        private bool mNormalAttack;
        private bool mAttacked;

        public AIStatePlayerAttack(string name, bool normalAttack) : base(name)
        {
            mNormalAttack = normalAttack;
        }

        public override float TickInterval
        {
            get { return SKILL_TICK_INTERVAL; }
        }

        public override void OnEnter(AIStateManager manager)
        {
            base.OnEnter(manager);
            mAttacked = false;
        }

        public override bool Tick()
        {
            Creature owner = Owner;
            if (owner == null || owner.IsDead)
                return false;
            if (owner.RunningMainCommand != null)
                return true;
            if (mAttacked && (!mNormalAttack || mManager.ExecutionCount == 0))
                return false;
            Creature target = owner.CurrentTarget;
            if (mNormalAttack && (target == null || target.IsDead))
                target = TargetNearestEnemy(owner as PlayerAvatar);
            if (target == null || target.IsDead)
            {
                // A skill with no target (on the player itself) is cast where the player stands.
                if (!mNormalAttack && owner.UsableSkill != null)
                    owner.RunUsableSkill(-1f, -1f);
                return false;
            }
            if (mNormalAttack)
                owner.SetUsableAttack(owner.FindUsableAttack());
            if (owner.UsableSkill == null)
                return false;
            float dist;
            if (!owner.IsInCastRange(target.ThisTransform.position, 0f, out dist))
            {
                eWalkCommandResult result = owner.CommandWalk(target.ThisTransform.position, Command.Command.WalkAnimatorID);
                return result != eWalkCommandResult.eError;
            }
            owner.StopMove(false, true);
            mAttacked = owner.RunUsableSkill(-1f, -1f) || mAttacked;
            return true;
        }

        /// <summary>
        /// Makes the nearest selectable creature of the player's target camps (CheckEntityInRangeTypo)
        /// within the AI's aware range the current target; null when there is none.
        /// </summary>
        private Creature TargetNearestEnemy(PlayerAvatar owner)
        {
            float distance;
            float range = mManager.AverageAwareRange;
            Creature nearest = EntityManager.Instance.FindClosestSelectableEntity(owner.Handle, owner.CheckEntityInRangeTypo, range * range, out distance);
            if (nearest != null)
                owner.SetCurrentTarget(nearest);
            return nearest;
        }
    }
}
