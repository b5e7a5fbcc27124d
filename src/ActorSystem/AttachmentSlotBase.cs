using System.Collections.Generic;
using ActorAnimator;
using ConfigData;
using GameEffects;
using Loaders;
using Loaders.AssetInfo;
using PoolSystem;
using UnityEngine;

namespace ActorSystem
{
    /// <summary>
    /// Loading side of an attachment slot. Load spawns the config's model (unless the slot already
    /// shows the same bundle) and its skin mesh from the builder's pool, under the builder's
    /// transform; once every spawn of the latest Load has arrived, InvokeCreateCallback hands the
    /// slot to its owner, which makes the loaded objects live (AttachmentSlot.MarkActive). Spawns
    /// of an older Load, or arriving after CleanupLoading, go back to the pool.
    /// </summary>
    public abstract class AttachmentSlotBase
    {
        protected ActorModelBuilder mModelBuilder;
        protected int m_RendererLayer;
        protected int m_rendererLOD;

        public charModelInfo attachmentConfig;
        public AttachmentState state = AttachmentState.eNone;

        protected GameObject mLoadedGameObject;
        protected GameObject mLoadedMeshObject;
        protected ActorAnimControl mActorAnimCtr;

        protected GameObjectSpawner m_modelLoader;
        protected GameObjectSpawner m_meshLoader;
        protected AssetRefMaterialLoader m_materialLoader;

        private List<EffectObject> mEffects = new List<EffectObject>();
        private int mLoadSession;
        private int mPendingLoads;

        public GameObject gameObject
        {
            get;
            protected set;
        }

        /// <summary>
        /// True once MarkActive has bound the live model; hard points are answered only then.
        /// </summary>
        public bool IsGameObjectReady
        {
            get;
            protected set;
        }

        /// <summary>
        /// The last Load had nothing to show: its config names no model.
        /// </summary>
        public bool HasError
        {
            get;
            protected set;
        }

        /// <summary>
        /// The last Load brought a new model (a new skeleton), not only a new skin mesh.
        /// </summary>
        public bool NeedLoadModel
        {
            get;
            protected set;
        }

        public bool IsLoading
        {
            get { return mPendingLoads > 0; }
        }

        protected abstract void InvokeCreateCallback();

        public void Load(charModelInfo config, bool syncLoad)
        {
            CleanupLoading(true);

            bool sameModel = IsGameObjectReady && attachmentConfig != null && attachmentConfig.GetABName() == config.GetABName();
            attachmentConfig = config;
            HasError = false;
            NeedLoadModel = !sameModel;

            string modelName = NeedLoadModel ? config.GetABName() : null;
            string skinName = config.GetSkinName();
            if (NeedLoadModel && string.IsNullOrEmpty(modelName))
            {
                HasError = true;
                InvokeCreateCallback();
                return;
            }

            // Counted before spawning: a synchronous spawn calls back inside SpawnGameObject.
            mPendingLoads = (string.IsNullOrEmpty(modelName) ? 0 : 1) + (string.IsNullOrEmpty(skinName) ? 0 : 1);
            if (mPendingLoads == 0)
            {
                InvokeCreateCallback();
                return;
            }
            object[] args = new object[] { mLoadSession };
            if (!string.IsNullOrEmpty(modelName))
            {
                if (m_modelLoader == null)
                    m_modelLoader = CreateLoader(OnModelSpawned);
                m_modelLoader.SpawnGameObject(modelName, null, args, syncLoad);
            }
            if (!string.IsNullOrEmpty(skinName))
            {
                if (m_meshLoader == null)
                    m_meshLoader = CreateLoader(OnMeshSpawned);
                m_meshLoader.SpawnGameObject(skinName, null, args, syncLoad);
            }
        }

        private GameObjectSpawner CreateLoader(LoadAssetCallback<GameObject> callback)
        {
            GameObjectSpawner loader = new GameObjectSpawner();
            loader.m_poolname = ActorModelBuilder.s_POOLNAME;
            loader.SetCallback(callback);
            return loader;
        }

        private void OnModelSpawned(object[] args, GameObject obj)
        {
            if (Accept(args, obj))
            {
                mLoadedGameObject = obj;
                FinishOne();
            }
        }

        private void OnMeshSpawned(object[] args, GameObject obj)
        {
            if (Accept(args, obj))
            {
                mLoadedMeshObject = obj;
                FinishOne();
            }
        }

        private bool Accept(object[] args, GameObject obj)
        {
            if ((int)args[0] != mLoadSession)
            {
                Despawn(obj);
                return false;
            }
            obj.transform.SetParent(mModelBuilder.transform, false);
            return true;
        }

        private void FinishOne()
        {
            mPendingLoads--;
            if (mPendingLoads == 0)
            {
                InvokeCreateCallback();
            }
        }

        /// <summary>
        /// Drops the pending loads (their spawns go back to the pool when they arrive); with
        /// destroyLoaded, objects loaded but not yet made live are despawned too.
        /// </summary>
        protected void CleanupLoading(bool destroyLoaded)
        {
            mLoadSession++;
            mPendingLoads = 0;
            if (destroyLoaded)
            {
                DestroyLoaded();
            }
        }

        protected void DestroyLoaded()
        {
            Despawn(mLoadedGameObject);
            mLoadedGameObject = null;
            Despawn(mLoadedMeshObject);
            mLoadedMeshObject = null;
        }

        private static void Despawn(GameObject obj)
        {
            if (obj == null)
                return;
            PooledAsset asset = obj.GetComponent<PooledAsset>();
            if (asset != null)
                asset.Despawn();
            else
                Object.Destroy(obj);
        }

        /// <summary>
        /// Puts the live model (and a new mesh) on the slot's layer and plays the config's effects
        /// on the model, each on its node (the model's root when the node is empty or missing).
        /// </summary>
        protected void RefreshProperty(GameObject model, GameObject mesh)
        {
            if (model == null)
                return;
            AttachmentBehavior behavior = model.GetComponent<AttachmentBehavior>();
            if (behavior != null)
                behavior.SetRendererLayer(m_RendererLayer);
            if (mesh != null)
            {
                PooledAsset meshAsset = mesh.GetComponent<PooledAsset>();
                if (meshAsset != null)
                    meshAsset.SetRendererLayer(m_RendererLayer);
            }
            if (attachmentConfig == null || mEffects.Count > 0)
                return;
            List<strIntData> effects = attachmentConfig.GetEffects();
            for (int i = 0; i < effects.Count; i++)
            {
                Transform node = model.transform;
                Transform found;
                if (!string.IsNullOrEmpty(effects[i].sval) && behavior != null && behavior.GetHardPoint(effects[i].sval, out found, false))
                    node = found;
                EffectObject effect = GameEffectMgr.Instance.PlayEffect(effects[i].ival, m_rendererLOD, m_RendererLayer);
                if (effect != null)
                {
                    effect.transform.SetParent(node, false);
                    mEffects.Add(effect);
                }
            }
        }

        protected void DestroyEffects()
        {
            for (int i = 0; i < mEffects.Count; i++)
            {
                if (mEffects[i] != null)
                {
                    GameEffectMgr.Instance.ClearEffectHandle(mEffects[i].Handle);
                    mEffects[i].DeleteSelf();
                }
            }
            mEffects.Clear();
        }

        public void SetRuntimeAnimatorController(int controllerID)
        {
            if (mActorAnimCtr != null)
                mActorAnimCtr.SetRuntimeAnimatorController(controllerID);
        }

        public void SetActorAnimtorPose(int pose)
        {
            if (mActorAnimCtr != null)
                mActorAnimCtr.SetPose(pose);
        }

        public void SetAnimator(int animationID, bool leave, float speed, bool force)
        {
            if (mActorAnimCtr != null)
                mActorAnimCtr.SetAnimationState(animationID, leave, speed, force);
        }

        public void SetInteger(int animationID)
        {
            if (mActorAnimCtr != null)
                mActorAnimCtr.SetInteger(animationID);
        }

        public void SetLeave(bool leave)
        {
            if (mActorAnimCtr != null)
                mActorAnimCtr.SetLeave(leave);
        }

        public void SetAnimatorSpeed(float speed)
        {
            if (mActorAnimCtr != null)
                mActorAnimCtr.Speed = speed;
        }

        /// <summary>
        /// Idle (0) plays animationID instead while it is not 0.
        /// </summary>
        public void SetIdleAnimation(int animationID)
        {
            if (mActorAnimCtr == null)
                return;
            if (animationID == 0)
                mActorAnimCtr.RemoveAnimationID(0);
            else
                mActorAnimCtr.ReplaceAnimationID(0, animationID);
        }

        public void StopAnimator()
        {
            if (mActorAnimCtr != null)
                mActorAnimCtr.Stop();
        }
    }
}
