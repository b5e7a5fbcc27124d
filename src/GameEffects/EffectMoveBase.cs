using System.Collections.Generic;
using UnityEngine;
using GameLogic;

namespace GameEffects
{
    /// <summary>
    /// How an effect moves once fired (a missile's flight, an aura following its creature). Run
    /// starts it; it ends with EndOfAction, which calls onCollision when it hit its target and
    /// onTimeout when it came to the end of its way.
    /// </summary>
    public abstract class EffectMoveBase : MonoBehaviour
    {
        public delegate void OnMoveEvent(Vector3 pos);

        public OnMoveEvent onCollision;
        public OnMoveEvent onTimeout;

        /// <summary>
        /// Meters a second.
        /// </summary>
        public float Speed = 1f;

        /// <summary>
        /// Set by the path config: the effect turns with its way (or its target).
        /// </summary>
        public bool SupportRotation;

        /// <summary>
        /// Set by the movement's parameters: the effect follows its target's rotation.
        /// </summary>
        public bool IsRotated;

        protected Vector3 mStart;
        protected Vector3 mEnd;
        protected Vector3 mDir;
        protected CreaturePtr mTarget;
        protected EffectBallisticsConfig mConfig;
        protected int mPathIndex;
        protected bool mRunning;

        public abstract EffectMoveType ActionType { get; }

        /// <summary>
        /// True for movements that follow a target (SetTracing).
        /// </summary>
        public virtual bool IsTracing
        {
            get { return false; }
        }

        public virtual bool HasCollisionEvent
        {
            get { return false; }
        }

        public virtual bool HasTimeoutEvent
        {
            get { return false; }
        }

        public bool IsRunning
        {
            get { return mRunning; }
        }

        public void SetTracing(CreaturePtr target)
        {
            mTarget = target;
        }

        public virtual void SetPositions(Vector3 StartPoint, Vector3 EndPoint)
        {
            mStart = StartPoint;
            mEnd = EndPoint;
        }

        /// <summary>
        /// The movement's row of a skill action (its type first).
        /// </summary>
        public virtual void SetParams(List<int> args)
        {
        }

        /// <summary>
        /// Takes path index of a ballistics config.
        /// </summary>
        public virtual void Accept(EffectBallisticsConfig config, int index)
        {
            mConfig = config;
            mPathIndex = index;
            SupportRotation = config.Paths[index].IsRotated;
        }

        public virtual void Run()
        {
            RunInit();
        }

        protected void RunInit()
        {
            mRunning = true;
            enabled = true;
            mDir = mEnd - mStart;
        }

        protected void EndOfAction(Vector3 pos, bool collided)
        {
            if (!mRunning)
                return;
            mRunning = false;
            enabled = false;
            OnMoveEvent handler = collided ? onCollision : onTimeout;
            if (handler != null)
                handler(pos);
        }

        /// <summary>
        /// Turns the effect to look along dir when it turns with its way.
        /// </summary>
        protected void FaceAlong(Vector3 dir)
        {
            if (SupportRotation && dir.sqrMagnitude > 0f)
                transform.rotation = Quaternion.LookRotation(dir);
        }

        /// <summary>
        /// Where a traced target is hit, or null once it is gone.
        /// </summary>
        protected bool GetTargetPoint(out Vector3 point)
        {
            if (mTarget != null && mTarget.IsVaild)
            {
                point = mTarget.Object.GetHitMassCenter();
                return true;
            }
            point = mEnd;
            return false;
        }

        public void EnableGameComponent()
        {
            enabled = true;
        }

        /// <summary>
        /// Stops the movement and forgets its target and listeners, for the pooled effect's next
        /// use.
        /// </summary>
        public void DisableGameComponent()
        {
            mRunning = false;
            enabled = false;
            mTarget = null;
            onCollision = null;
            onTimeout = null;
        }
    }
}
