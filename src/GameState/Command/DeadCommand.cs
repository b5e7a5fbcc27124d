using DG.Tweening;
using GameLogic;
using UnityEngine;

namespace GameState.Command
{
    /// <summary>
    /// A death: the dead behaviour; a kick (hundredths of a unit) throws the body away from the
    /// killer. The creature's dead-complete hook runs when it ends or is stopped.
    /// </summary>
    public class DeadCommand : Command
    {
        // How long the kick-out throw lasts, in seconds.
        const float KickTime = 0.3f;

        private int mKick;
        private long mKiller;

        public static DeadCommand Create()
        {
            return new DeadCommand();
        }

        public override eCommandType CommandType
        {
            get { return eCommandType.eDeadCommand; }
        }

        public void Init(Creature owner, int behaviorID, int priority, int actionID, int hitback, int kick, int kickHeight, bool isBaiShi, float delayRemove, long killer)
        {
            InitCommand(owner, behaviorID, priority);
            mKick = kick;
            mKiller = killer;
        }

        public override void OnAwake()
        {
            base.OnAwake();
            Creature killer;
            if (mKick <= 0 || !EntityManager.Instance.FindEntity(mKiller, out killer) || killer == null)
                return;
            Vector3 away = mOwner.ThisTransform.position - killer.ThisTransform.position;
            away.y = 0f;
            if (away.sqrMagnitude <= 0f)
                return;
            float distance = mKick * 0.01f;
            mOwner.StartMoveTween(mOwner.ThisTransform.position + away.normalized * distance, Ease.OutQuad, distance / KickTime, true);
        }

        public override void OnComplete()
        {
            mOwner.OnCommandDeadComplete();
        }
    }
}
