using UnityEngine;
using Common;

namespace GameLogic
{
    /// <summary>
    /// Base of every object the server places in the scene: its handle, its network attributes,
    /// its name and transform, and the steps EntityManager runs to set it up (InitWithAttr,
    /// InitComponents, InitProperty, InitVisible, InitAIProperty, InitCampOfType, InitShadow,
    /// InitFinish). Subclasses fill the steps in.
    /// </summary>
    public class SceneObject : MonoBehaviour, UnityCommon.ActorOwner
    {
        protected long mHandle;
        protected int mObjectType;
        protected string mEntityName = string.Empty;
        public NetWorkUnit.entity_attr mEntityAttr;
        protected Transform _mThisTransform;
        protected bool mIsKilled;
        protected bool m_hasActor;

        public Common.TimerComponent mTimerObject;

        /// <summary>
        /// Run at start-up to load the player's default way of using skills. No code here reads a
        /// skill-use habit, so there is nothing to load.
        /// </summary>
        public static void InitDefaultSkillUseUseHabit()
        {
        }

        public Transform ThisTransform
        {
            get
            {
                if (_mThisTransform == null)
                    _mThisTransform = transform;
                return _mThisTransform;
            }
            set { _mThisTransform = value; }
        }

        public virtual Transform ModelRoot
        {
            get { return ThisTransform; }
        }

        public virtual Transform BodyTransform
        {
            get { return ThisTransform; }
        }

        /// <summary>
        /// True once an actor (the model) is attached; see CreatureBase.actor.
        /// </summary>
        public bool hasActor
        {
            get { return m_hasActor; }
        }

        public NetWorkUnit.entity_attr EntityAttr
        {
            get { return mEntityAttr; }
        }

        public long Handle
        {
            get { return mHandle; }
        }

        public string StringHandle
        {
            get;
            protected set;
        }

        public virtual string EntityName
        {
            get { return mEntityName; }
            set { mEntityName = value; }
        }

        public virtual Vector3 BillBoardPosition
        {
            get { return ThisTransform.position; }
        }

        public virtual Vector3 FloatingTextPosition
        {
            get { return BillBoardPosition; }
        }

        /// <summary>
        /// Set once the object has been despawned; a killed object is not set up again until it is
        /// respawned.
        /// </summary>
        public bool IsKilled
        {
            get { return mIsKilled; }
        }

        /// <summary>
        /// The squared distance to other on the ground plane.
        /// </summary>
        public float Distance2DSqr(SceneObject other)
        {
            Vector3 offset = ThisTransform.position - other.ThisTransform.position;
            return offset.x * offset.x + offset.z * offset.z;
        }

        public virtual bool StateIsMoving()
        {
            return false;
        }

        /// <summary>
        /// The first set-up step: takes the server's attributes, then places the object.
        /// </summary>
        public virtual void InitWithAttr(NetWorkUnit.entity_attr attr)
        {
            mIsKilled = false;
            SetEntityAttr(attr);
            Relocate();
        }

        protected virtual void SetEntityAttr(NetWorkUnit.entity_attr attr)
        {
            mEntityAttr = attr;
        }

        /// <summary>
        /// Puts the object at its attributes' position; units of the server are hundredths of a
        /// meter.
        /// </summary>
        public virtual void Relocate()
        {
            if (mEntityAttr == null)
                return;
            Vector3 pos = ThisTransform.position;
            ThisTransform.position = new Vector3(mEntityAttr.x * 0.01f, pos.y, mEntityAttr.y * 0.01f);
        }

        public virtual void InitComponents(int behaviorCount, bool collider2D, bool collider3D)
        {
        }

        public virtual void InitProperty()
        {
        }

        public virtual void InitVisible()
        {
        }

        public virtual void InitAIProperty()
        {
        }

        public virtual void SetCampValue(int val)
        {
        }

        /// <summary>
        /// Sets the camp from the object's own attributes; see CreatureBase.
        /// </summary>
        public virtual void InitCampOfType()
        {
        }

        public virtual void InitShadow(int shadowType)
        {
        }

        public virtual void InitFinish()
        {
        }

        /// <summary>
        /// Turns the drop collector of this object on or off, adding one the first time it is
        /// turned on.
        /// </summary>
        public void Enable_DropObjectCollector(bool enable)
        {
            DropObjectCollector collector = GetComponent<DropObjectCollector>();
            if (collector == null)
            {
                if (!enable)
                    return;
                collector = gameObject.AddComponent<DropObjectCollector>();
            }
            collector.enabled = enable;
        }

        /// <summary>
        /// Calls callback every interval seconds, count times (0: until stopped). Returns the
        /// timer's id for StopTimer.
        /// </summary>
        public uint StartTimer(float interval, uint count, TimerComponent.TimeDelegate callback)
        {
            if (mTimerObject == null)
                mTimerObject = gameObject.AddComponent<TimerComponent>();
            return mTimerObject.StartTimer(interval, count, callback);
        }

        public void StopTimer(uint timerID)
        {
            if (mTimerObject != null)
                mTimerObject.StopTimer(timerID);
        }

        public void StopAllTimers()
        {
            if (mTimerObject != null)
                mTimerObject.StopAllTimers();
        }

        protected virtual void Awake()
        {
            _mThisTransform = transform;
        }

        protected virtual void OnDestroy()
        {
            StopAllTimers();
        }
    }
}
