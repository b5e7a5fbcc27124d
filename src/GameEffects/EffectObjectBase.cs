/*
 * Base for effect components: it holds the shared state (weak pointer, manager handle, awake and
 * killed flags, sort settings, delays, life-end policy) and virtual hooks that subclasses
 * override. Awake creates the EffectPtr. KillSelf, guarded by _mKilled, clears it and releases the
 * handle in GameEffectMgr; DestroyEffect and OnDestroy both call it. The three After-sleep methods
 * match the particle controller's sleep-handler signature, and RequestSleepDelay schedules a sleep
 * through the inherited delay callback.
 */
using DG.Tweening;
using PoolSystem;
using UnityEngine;
using LuaInterface;
using UnityCommon;
using Common;

namespace GameEffects
{
    public class EffectObjectBase : MonoWithCallback
    {
        public delegate void StartDelegate();
        public delegate void DestroyDelegate(EffectObjectBase obj);
        
        /// <summary>
        /// Handed out through ThisWeakPtr; it is null after KillSelf until a subclass recreates it.
        /// </summary>
        protected EffectPtr _mWeakPtr;

        /// <summary>
        /// Set by SetSortOrder so sort settings are applied when the asset loads.
        /// </summary>
        protected bool mResetSort;

        protected string mSortLayerName;

        protected int mSortOrder;

        public string userID;

        [NoToLua]
        public string assetbundleName = string.Empty;

        [AdvancedInspector.InspectAttribute]
        protected PooledAsset _pooledAsset;

        protected bool _managed = true;

        protected int _handle;

        protected bool _mResetTransform;

        /// <summary>
        /// Starts true, so a wake request on a new effect is ignored until it sleeps or ForceWakeup
        /// is used.
        /// </summary>
        protected bool _mIsAwaken = true;

        protected bool _mKilled;

        protected bool _mScaleDirty;

        public float SleepDelay;
        public eParticleLifeEndEvent particleLifeEndEventType;

        public StartDelegate startHandler;
        public float StartDelay;
        public DestroyDelegate destroyHandler;
        internal EffectInfo mEffectInfo;

        public EffectPtr ThisWeakPtr
        {
            get { return _mWeakPtr; }
        }

        public bool ScaleDirty
        {
            get { return _mScaleDirty; }
        }

        [AdvancedInspector.InspectAttribute]
        public bool IsAwaken
        {
            get { return _mIsAwaken; }
        }

        [AdvancedInspector.InspectAttribute]
        public int Handle
        {
            get { return _handle; }
            internal set { _handle = value; }
        }
        /// <summary>
        /// Creates a bare GameObject carrying T and stores the handle; the id argument is not read
        /// here.
        /// </summary>
        public static T CreateEffect<T>(int handle, int id) where T : EffectObjectBase
        {
            var go = new GameObject();

            var effobj = go.AddComponent<T>();
            effobj._handle = handle;
            return effobj;
        }

        protected override void Awake()
        {
            base.Awake();

            _mWeakPtr = new EffectPtr(this);
        }
        protected virtual void OnDestroy()
        {
            KillSelf();
        }


        public void SetSortOrder(string sortLayerName, int sortOrder)
        {
            mResetSort = true;
            mSortLayerName = sortLayerName;
            mSortOrder = sortOrder;
        }

        public void SetSpawnAssetHandler(StartDelegate dh)
        {
            startHandler = dh;
        }

        public virtual void Pause()
        {
        }

        public virtual void Resume()
        {
        }

        public void SetLocalScale(Vector3 scale)
        {
            _mScaleDirty = true;
			transform.localScale = scale;
        }

        public virtual void TestInit() { }

        public virtual void SpawnAssetFinish( int key, PooledAsset asset) { }

        // 同步加载.
        public virtual void LoadAssetFinish(int key, GameObject asset) { }

        public virtual void RequestSleep(bool detaching = true) { }

        public virtual void RequestWakeup() { }

        public virtual void ForceWakeup()
        {
            // Clearing the flag first gets past RequestWakeup's already-awake check.
            _mIsAwaken = false;
            RequestWakeup();
        }

        private void DODespawnAsset()
        {
            if (_pooledAsset != null)
            {
                _pooledAsset.Despawn();
                _pooledAsset = null;
            }
        }

		public void DoDestroyAfterSleep(ParticleSystemController which)
		{
			DestroyEffect();
		}

		public void DoInactiveAfterSleep(ParticleSystemController which)
		{
			_mIsAwaken = false;
			gameObject.SetActive(false);
		}

        /// <summary>
        /// destroyHandler runs at most once per assignment because it is cleared after the call.
        /// </summary>
        public void DoCustomCallbackAfterSleep(ParticleSystemController which)
        {
            if (destroyHandler != null)
            {
                destroyHandler(this);
                destroyHandler = null;
            }
        }

        /// <summary>
        /// Ignored while another delay callback is pending. Detaching happens now, and the later
        /// sleep passes false so it does not detach a second time.
        /// </summary>
        public virtual void RequestSleepDelay(float time, bool detaching = true){
            if(HasDelayCallback){
                return;
            }
            if (detaching)
            {
                GameEffectMgr.Instance.Detaching(transform);
            }
            SleepDelay = time;
            StartDelayCallback(time, DelaySleep);
        }

        void DelaySleep(params object[] args){
            RequestSleep(false);
        }

        public virtual void DestroyEffect()
        {
			KillSelf();
            DODespawnAsset();
            // The base teardown destroys the GameObject immediately rather than at the end of the
            // frame.
            DestroyImmediate(gameObject);
        }

        public void OnMoveTimeout(Vector3 v)
        {
            RequestSleep(true);
        }

        public virtual void DettachMovement() {
        }

        public virtual EffectMoveBase AddAttachMovement(EffectMoveType typo) {
            return null;
        }

        public void KillSelf()
        {
            // The guard makes KillSelf idempotent, so OnDestroy after an explicit destroy does not
            // release the handle twice.
            if (!_mKilled)
            {
                _mKilled = true;

                _mWeakPtr.Clean();
                _mWeakPtr = null;

                GameEffectMgr.Instance.ClearEffectHandle(_handle);
            }
        }

        public virtual void SetCurrentLifetime(int id, int time) { }
    }
}
