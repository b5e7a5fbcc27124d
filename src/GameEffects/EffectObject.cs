/*
 * Hosts a loaded particle asset as a poolable effect, drives its wake and sleep cycle, and tears
 * it down. The asset arrives through SpawnAssetFinish (from a pool) or LoadAssetFinish (a cloned
 * prefab). Both paths reach InitialLoadedAsset, which parents the asset, applies its local pose
 * from mEffectInfo and finds its ParticleSystemController. It then chooses what happens when the
 * particles go to sleep and wakes them now or after StartDelay. RequestWakeup and RequestSleep
 * toggle _mIsAwaken and the controller, and SetCurrentLifetime can arm a timed destroy. DeleteSelf
 * kills the handle, returns or destroys the asset, then destroys this object or gives it back to
 * the effect pool.
 */
using DG.Tweening;
using PoolSystem;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityCommon;


namespace GameEffects
{
    public class EffectObject : EffectObjectBase, IPoolableMonoBehaviour<int>
    {
        /// <summary>
        /// Called once with the particle controller's GameObject when an asset finishes loading,
        /// then cleared.
        /// </summary>
        public Action<GameObject> onAssetLoadFinishAction;
        protected ParticleSystemController _mParSysCtrl;

        /// <summary>
        /// Pending delayed-start coroutine from RequestWakeup; it is stopped on sleep and on
        /// re-initialization so a stale wakeup cannot fire.
        /// </summary>
        protected Coroutine _mStarDelayCoroutine;

        /// <summary>
        /// Timed-destroy coroutine armed by SetCurrentLifetime; stopped before a new one starts and
        /// when the effect is deleted.
        /// </summary>
        protected Coroutine _mDelayDestroyEffectCoroutine;

        /// <summary>
        /// Time.time when the current lifetime was set; lifetime is in seconds, and 0 means no
        /// limit.
        /// </summary>
        protected float lifeStartTime;
        protected float lifetime;

        [AdvancedInspector.InspectAttribute]
        protected EffectMoveBase mActiveMovement;

        [AdvancedInspector.InspectAttribute]
        protected List<EffectMoveBase> mAttachedMovement = new List<EffectMoveBase>();

        /// <summary>
        /// -1 marks an effect not owned by the pool, so DeleteSelf destroys the GameObject instead
        /// of despawning it.
        /// </summary>
        protected int _poolID = -1;

        public ParticleSystemController ParSysCtrl
        {
            get { return _mParSysCtrl; }
        }

        protected override void Awake()
        {
            base.Awake();

        }

        public override void SpawnAssetFinish(int id, PooledAsset asset)
        {
            // Unity's overloaded equality makes this true once the GameObject is destroyed, so a
            // late asset callback does nothing.
            if(gameObject == null)
            {
                return;
            }
			var transform = asset.transform;
            InitialLoadedAsset(transform);
        }

        protected void InitialLoadedAsset(Transform tr)
        {

            // Passing false keeps the asset's local transform values instead of its world pose.
            tr.SetParent(gameObject.transform, false);


            // Each array is read as three components; localRotation holds Euler angles in degrees.
            if (mEffectInfo.localPosition != null)
            {
                tr.localPosition = new Vector3(mEffectInfo.localPosition[0], mEffectInfo.localPosition[1], mEffectInfo.localPosition[2]);
            }

            if (mEffectInfo.localRotation != null)
            {
                tr.localRotation = Quaternion.Euler(new Vector3(mEffectInfo.localRotation[0], mEffectInfo.localRotation[1], mEffectInfo.localRotation[2]));
            }

            _pooledAsset = tr.gameObject.GetComponent<PooledAsset>();

            _mParSysCtrl = tr.gameObject.GetComponent<ParticleSystemController>();

			// Without a controller nothing can play, so the effect is torn down at once.
			if (_mParSysCtrl == null)
			{
                DestroyEffect();
				return;
			}
			// For eDestroy, IsEffectAlive first checks the lifetime: if it has already run out the
			// effect is destroyed and setup stops here. Otherwise the remaining time is passed to
			// the controller and a sleep destroys the effect.
			if (particleLifeEndEventType == eParticleLifeEndEvent.eDestroy)
			{
                if (IsEffectAlive())
                {
                    return;
                }
                _mParSysCtrl.SleepHandler = new ParticleSystemController.OnParticleSystemGotoSleep(DoDestroyAfterSleep);
			}
			else if (particleLifeEndEventType == eParticleLifeEndEvent.eLeaveAlone)
			{
				// eLeaveAlone installs no sleep handler; RequestSleep later installs
				// destroy-after-sleep.
				_mParSysCtrl.SleepHandler = null;
			}
            else
            {
                _mParSysCtrl.SleepHandler = new ParticleSystemController.OnParticleSystemGotoSleep(DoCustomCallbackAfterSleep);
            }

			if (mResetSort)
			{
				_mParSysCtrl.ResetSortInfo(mSortLayerName, mSortOrder);
			}

            // These delays come from the asset's controller and overwrite any earlier values.
            SleepDelay = _mParSysCtrl.SleepDelay;
            StartDelay = _mParSysCtrl.StartDelay;

            // The first wake is delayed through the base class's delay callback; any old
            // DelayWakeup coroutine from RequestWakeup is cancelled first.
            if (StartDelay > 0)
			{
				if (_mStarDelayCoroutine != null)
				{
					StopCoroutine(_mStarDelayCoroutine);
					_mStarDelayCoroutine = null;
				}
				_mParSysCtrl.gameObject.SetActive(false);

				StartDelayCallback(StartDelay, DoDelayWakeupAction);
			}
			else
			{
				_mParSysCtrl.gameObject.SetActive(true);
				_mParSysCtrl.Wakeup();
			}
            // Runs even when the wake is delayed, so listeners get the asset before it is visible.
            OnAssetLoadFinish(_mParSysCtrl.gameObject);
        }

        private IEnumerator DelayWakeup()
        {
            yield return new WaitForSeconds(StartDelay);
            DoDelayWakeupAction();

            _mStarDelayCoroutine = null;
        }

        /// <summary>
        /// The params signature matches the delay-callback form used by StartDelayCallback.
        /// </summary>
        private void DoDelayWakeupAction(params object[] args)
        {
            _mParSysCtrl.gameObject.SetActive(true);
            _mParSysCtrl.Wakeup();
        }
        // 同步加载.
		public override void LoadAssetFinish(int id, GameObject prefab)
        {
            if(gameObject == null)
            {
                return;
            }
			var go = CloneUtility.CloneGameObject(prefab);
			var tr = go.transform;

			// Every renderer in the clone takes this object's layer, so the clone renders on the
			// same layer as the effect.
			Renderer[] rr = go.GetComponentsInChildren<Renderer>();
			for (int i = 0; i < rr.Length; i++)
            {
                rr[i].gameObject.layer = gameObject.layer;
            }

			InitialLoadedAsset(tr);
		}

		public override void RequestSleep(bool detaching = true)
		{
			// Ignored while any delay callback is pending, such as a delayed sleep or start, and
			// when the effect is already asleep.
			if(HasDelayCallback){
				return;
			}

			if (_mIsAwaken == false)
			{
				return;
			}

			userID = null;
			_mIsAwaken = false;

			if (_mStarDelayCoroutine != null)
			{
				StopCoroutine(_mStarDelayCoroutine);
				_mStarDelayCoroutine = null;
			}

			mResetSort = false;

			if (_mParSysCtrl != null)
			{
				if (detaching)
				{
					GameEffectMgr.Instance.Detaching(this.transform);
				}
                // An explicit sleep of an eLeaveAlone effect switches it to destroy-after-sleep,
                // so the sleep ends the effect.
                if (particleLifeEndEventType == eParticleLifeEndEvent.eLeaveAlone)
                {
                    _mParSysCtrl.SleepHandler = new ParticleSystemController.OnParticleSystemGotoSleep(DoDestroyAfterSleep);
                }
				_mParSysCtrl.Sleep();
			}
			else
			{
				// With no controller there is nothing to put to sleep, so the effect is destroyed
				// directly.
				DestroyEffect();
			}
		}

		public override void RequestWakeup()
		{
            // Pending delayed callbacks are cancelled before the awake check, so a wake request
            // cancels a pending delayed sleep even when the effect is already awake.
            StopDelayCallback();

			if (_mIsAwaken == true)
			{
				return;
			}
			_mIsAwaken = true;

			// The root is activated before the controller's GameObject is switched on or held back
			// for StartDelay.
			gameObject.SetActive(true);
			
			if (_mParSysCtrl != null)
			{
				if (StartDelay > 0)
				{
					if (_mStarDelayCoroutine != null)
					{
						StopCoroutine(_mStarDelayCoroutine);
						_mStarDelayCoroutine = null;
					}
					_mParSysCtrl.gameObject.SetActive(false);
					_mStarDelayCoroutine = StartCoroutine(DelayWakeup());
				}
				else
				{
					_mParSysCtrl.gameObject.SetActive(true);
					_mParSysCtrl.Wakeup();
				}
			}

		}

		public override void Pause()
		{
			if (_mParSysCtrl != null)
			{
				_mParSysCtrl.Pause();
			}
		}

		public override void Resume()
		{
			if (_mParSysCtrl != null)
			{
				_mParSysCtrl.Resume();
			}
		}

		/// <summary>
		/// A pooled asset has its controller recycled and is returned to its pool; a cloned asset
		/// has its controller recycled and its GameObject destroyed.
		/// </summary>
		private void DODespawnAsset()
		{
			mResetSort = false;
			if (_pooledAsset != null)
			{
				if (_mParSysCtrl != null)
				{
					_mParSysCtrl.OnRecycle();
					_mParSysCtrl = null;
				}

				_pooledAsset.Despawn();
				_pooledAsset = null;
			}
			else if (_mParSysCtrl != null)
			{
				_mParSysCtrl.OnRecycle();

				CloneUtility.DestoryGameObject(_mParSysCtrl.gameObject);
				_mParSysCtrl = null;
			}
		}

		public override void DestroyEffect()
		{
			DeleteSelf();
		}

        public int poolGroup
        {
            get; set;
        }
        public int poolID
        {
            get { return _poolID; }
            set
            {
                _poolID = value;
            }
        }

        /// <summary>
        /// Resets the handle to -1, cancels delayed callbacks and disables the active movement
        /// component.
        /// </summary>
        public void OnRecycle()
        {
            _handle = -1;
            StopDelayCallback();
            DettachMovement();
        }

        /// <summary>
        /// Expects _mKilled to be true from an earlier DeleteSelf; otherwise it logs and changes
        /// nothing. It creates a fresh weak pointer because KillSelf nulled the old one.
        /// </summary>
        public void OnRespawn()
        {
            if (!_mKilled)
            {
                Debug.LogErrorFormat("effect overkill {0}", name);
                return;
            }

            _mKilled = false;
            _mIsAwaken = true;
            _mWeakPtr = new EffectPtr(this);
        }


        /// <summary>
        /// A second call logs overkill and returns. The order matters: stop the timer, then
        /// KillSelf (which releases the weak pointer and the manager handle), then release the
        /// asset, and last destroy or despawn this object.
        /// </summary>
        public void DeleteSelf()
        {
            if (_mKilled)
            {
                Debug.LogErrorFormat("effect [overkill] {0} {1} {2}", name, assetbundleName, GetInstanceID());
                return;
            }
            StopDelayDestroyEffectCoroutine();
            KillSelf();
            DODespawnAsset();
            if (poolID == -1)
            {
                Destroy(this.gameObject);
            }
            else
            {
                var pool = PoolSystem.ContainerObjectPoolManager.GetEffectObjectPool();
                pool.Despawn(this);
            }
        }

        public override void DettachMovement()
        {
            // The component is disabled but stays in mAttachedMovement so AddAttachMovement can
            // reuse it.
            if (mActiveMovement != null)
            {
                mActiveMovement.DisableGameComponent();
                mActiveMovement = null;
            }
        }

        /// <summary>
        /// Reuses a cached component of the same type if there is one; otherwise it adds and caches
        /// a new one. An unknown type returns null and leaves mActiveMovement unchanged.
        /// </summary>
        public override EffectMoveBase AddAttachMovement(EffectMoveType typo)
        {
            for (int i = 0; i < mAttachedMovement.Count; i++)
            {
                if (mAttachedMovement[i].ActionType == typo)
                {
                    mActiveMovement = mAttachedMovement[i];
                    mActiveMovement.EnableGameComponent();
                    return mActiveMovement;
                }
            }

            switch (typo)
            {
                case EffectMoveType.eEffectMove2PointsPath:
                    mActiveMovement = gameObject.AddComponent<EffectMove2PointsPath>();
                    break;
                case EffectMoveType.eEffectMove2PointsPathTrace:
                    mActiveMovement = gameObject.AddComponent<EffectMove2PointsPathTrace>();
                    break;
                case EffectMoveType.eEffectMove3PointsPath:
                    mActiveMovement = gameObject.AddComponent<EffectMove3PointsPath>();
                    break;
                case EffectMoveType.eEffectMove3PointsPathTrace:
                    mActiveMovement = gameObject.AddComponent<EffectMove3PointsPathTrace>();
                    break;
                case EffectMoveType.eEffectMoveAttach:
                    mActiveMovement = gameObject.AddComponent<EffectMoveAttach>();
                    break;
                case EffectMoveType.eEffectMovePath:
                    mActiveMovement = gameObject.AddComponent<EffectMovePath>();
                    break;
                case EffectMoveType.eEffectMovePathAttach:
                    mActiveMovement = gameObject.AddComponent<EffectMovePathAttach>();
                    break;
                default:
                    return null;
            }
            mAttachedMovement.Add(mActiveMovement);
            return mActiveMovement;
        }

        public override void TestInit()
        {
            // Test-only setup: binds the controller already in the children, with no asset
            // loading.
            _mParSysCtrl = gameObject.GetComponentInChildren<ParticleSystemController>();
        }

        protected virtual void OnAssetLoadFinish(GameObject go) {
            if (onAssetLoadFinishAction != null) {
                onAssetLoadFinishAction.Invoke(go);
            }
            onAssetLoadFinishAction = null;
        }

        public override void SetCurrentLifetime(int id, int time) {
            if (time > 0) {
                // time is in milliseconds, so 1500 gives a 1.5 s lifetime measured from now.
                lifetime = time * 0.001f;
                lifeStartTime = Time.time;
                // A previous destroy coroutine is stopped here, so only the latest timer runs.
                StopDelayDestroyEffectCoroutine();
                _mDelayDestroyEffectCoroutine = StartCoroutine(DelayDestroyEffect(lifetime));
            }
            else
            {
                // A zero or negative time only clears the limit; an already running destroy
                // coroutine keeps running.
                lifetime = 0;
            }
        }

        /// <summary>
        /// Returns true only when it has destroyed the effect. Example: a 2 s lifetime set at
        /// Time.time 10.0 and checked at 11.5 leaves 0.5 s; the timer is stopped, the controller
        /// gets 0.5 and the method returns false.
        /// </summary>
        bool IsEffectAlive() {
            if (lifetime < float.Epsilon)
            {
                StopDelayDestroyEffectCoroutine();
                _mParSysCtrl.SetCurrentLifeTime(0);
                return false;
            }
            var alive = lifetime - (Time.time - lifeStartTime);
            // Remaining life of 0.1 s or less counts as expired.
            if (alive <= 0.1f)
            {
                DestroyEffect();
                return true;
            }
            StopDelayDestroyEffectCoroutine();
            _mParSysCtrl.SetCurrentLifeTime(alive);
            return false;
        }

        void StopDelayDestroyEffectCoroutine() {
            if (_mDelayDestroyEffectCoroutine != null)
                StopCoroutine(_mDelayDestroyEffectCoroutine);
            _mDelayDestroyEffectCoroutine = null;
        }
        /// <summary>
        /// The field is cleared before DestroyEffect so DeleteSelf's
        /// StopDelayDestroyEffectCoroutine does not try to stop this coroutine while it is running.
        /// </summary>
        IEnumerator DelayDestroyEffect(float time) {
            yield return Yielders.GetWaitForSeconds(time);
            _mDelayDestroyEffectCoroutine = null;
            DestroyEffect();
        }
	}
}
