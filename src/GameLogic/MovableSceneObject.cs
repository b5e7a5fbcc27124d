using UnityEngine;
using DG.Tweening;

namespace GameLogic
{
    /// <summary>
    /// A scene object that moves: its speed and turn speed, its facing (server directions are
    /// degrees), placing on the ground, and the tween used for pushed or dropped moves.
    /// </summary>
    public class MovableSceneObject : SceneObject
    {
        public delegate void MoveSpeedChangeCallback(float newSpeed, float oldSpeed);

        public MoveSpeedChangeCallback OnMoveSpeedChange;

        protected float mMoveSpeed = ConfigData.EntityDefines.DEFAULT_MOVESPEED;
        protected float _mDefaultMoveSpeed = ConfigData.EntityDefines.DEFAULT_MOVESPEED;
        protected float mTurnSpeed = ConfigData.EntityDefines.DEFAULT_TURNSPEED;
        protected Tweener mMoveTweener;
        protected bool mIsOnGround = true;
        protected bool mIsPosYLocked;
        protected int mDir;
        protected float mFacing;
        protected int mTargetDir;

        public float MoveSpeed
        {
            get { return mMoveSpeed; }
            set
            {
                float old = mMoveSpeed;
                mMoveSpeed = value;
                if (old != value && OnMoveSpeedChange != null)
                    OnMoveSpeedChange(value, old);
            }
        }

        /// <summary>
        /// Degrees per second.
        /// </summary>
        public float TurnSpeed
        {
            get { return mTurnSpeed; }
            set { mTurnSpeed = value; }
        }

        public float DefaultMoveSpeed
        {
            get { return _mDefaultMoveSpeed; }
        }

        /// <summary>
        /// The facing now, in degrees around Y.
        /// </summary>
        public int Dir
        {
            get { return mDir; }
        }

        /// <summary>
        /// The facing being turned to; while it differs from Dir, Update turns at TurnSpeed.
        /// </summary>
        public int TargetDir
        {
            get { return mTargetDir; }
            set { mTargetDir = value; }
        }

        /// <summary>
        /// False keeps the object from turning at all.
        /// </summary>
        public bool SupportDIR { get; set; } = true;

        public bool IsMoving
        {
            get { return StateIsMoving(); }
        }

        public override bool StateIsMoving()
        {
            return mMoveTweener != null || (this is Creature creature && creature.IsWalking);
        }

        /// <summary>
        /// Turns to dir (degrees); now sets the facing at once, otherwise the object turns there
        /// at TurnSpeed.
        /// </summary>
        public virtual void ChangeDir(int dir, bool now = false)
        {
            if (!SupportDIR)
                return;
            mTargetDir = dir;
            if (now || mTurnSpeed <= 0f)
            {
                mDir = dir;
                mFacing = dir;
                ThisTransform.rotation = Quaternion.Euler(0f, dir, 0f);
            }
        }

        protected virtual void LateUpdate()
        {
            if (!SupportDIR || mDir == mTargetDir)
                return;
            // Turns the short way round, at most TurnSpeed degrees a second.
            float delta = Mathf.DeltaAngle(mFacing, mTargetDir);
            float step = mTurnSpeed * Time.deltaTime;
            if (Mathf.Abs(delta) <= step)
            {
                mFacing = mTargetDir;
                mDir = mTargetDir;
            }
            else
            {
                mFacing += delta > 0f ? step : -step;
                mDir = Mathf.RoundToInt(mFacing);
            }
            ThisTransform.rotation = Quaternion.Euler(0f, mFacing, 0f);
        }

        /// <summary>
        /// Puts the object at x, z, on the ground unless its height is locked.
        /// </summary>
        protected void _SetLocationXZ(float x, float z)
        {
            Vector3 pos = ThisTransform.position;
            pos.x = x;
            pos.z = z;
            ThisTransform.position = pos;
            if (!mIsPosYLocked)
                DetectGround();
        }

        /// <summary>
        /// Snaps the height to the ground under the object; false when there is no ground found.
        /// </summary>
        public virtual bool DetectGround()
        {
            if (!mIsOnGround)
                return false;
            Vector3 pos = ThisTransform.position;
            float y;
            if (!AStarPathFinder.GridMap.Instance.DetectGround(pos.x, pos.z, out y))
                return false;
            pos.y = y;
            ThisTransform.position = pos;
            return true;
        }

        public Vector2 GetPosition2D()
        {
            Vector3 pos = ThisTransform.position;
            return new Vector2(pos.x, pos.z);
        }

        /// <summary>
        /// True when pos is where the object stands, on the ground plane.
        /// </summary>
        public bool Position2DEquals(Vector3 pos)
        {
            return ConfigData.EntityDefines.Position2DEquals(ThisTransform.position, pos);
        }

        /// <summary>
        /// Moves to target at moveSpeed (meters a second) with easeFunc; isOnGround keeps the
        /// object on the ground when it arrives.
        /// </summary>
        public virtual void StartMoveTween(Vector3 target, Ease easeFunc, float moveSpeed, bool isOnGround = true)
        {
            EndMoveTween(false);
            float distance = Vector3.Distance(ThisTransform.position, target);
            float duration = moveSpeed > 0f ? distance / moveSpeed : 0f;
            mIsOnGround = isOnGround;
            mMoveTweener = ThisTransform.DOMove(target, duration).SetEase(easeFunc);
            mMoveTweener.OnComplete(OnMoveTweenComplete);
        }

        /// <summary>
        /// Stops the move tween; complete puts the object at the tween's end first.
        /// </summary>
        public void EndMoveTween(bool complete)
        {
            if (mMoveTweener == null)
                return;
            Tweener tweener = mMoveTweener;
            mMoveTweener = null;
            tweener.Kill(complete);
        }

        protected virtual void OnMoveTweenComplete()
        {
            mMoveTweener = null;
            if (mIsOnGround)
                DetectGround();
        }

        public void StopMovement()
        {
            EndMoveTween(false);
            mTargetDir = mDir;
        }

        public virtual void OnMoveCommandEnd(GameState.Command.eCommandType type)
        {
        }

        public virtual void OnMoveCommandStop(GameState.Command.eCommandType type, GameState.Command.eCommandType nextType)
        {
        }

        protected override void OnDestroy()
        {
            EndMoveTween(false);
            base.OnDestroy();
        }
    }
}
