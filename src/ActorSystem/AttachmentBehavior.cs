/*
 * Defines attachable mesh pieces of an actor and the operations on them. HangEffect lazily spawns
 * one effect through GameEffectMgr, parents it to a transform and later tears it down.
 * AttachmentBehavior holds inspector-set renderers, pose settings and child hang nodes;
 * CacheChildTransform builds the name-to-transform map that GetHardPoint reads, so it must run
 * first. BindMeshToBone reparents each hang node onto a bone found through an IHardPointAccessor
 * and recurses into it, while the layer, shadow, enable and sort methods apply settings across
 * RendererArray. Objects registered with AddScriptCreateAsset are destroyed together with the
 * component.
 */
namespace ActorSystem
{
    using System;
    using System.Collections.Generic;
    using AdvancedInspector;
    using CustomShaders;
    using GameEffects;
    using UnityCommon;
    using UnityEngine;
    using UnityEngine.Rendering;
    using Object = UnityEngine.Object;

    /// <summary>
    /// Serializable data: a named point placed under a parent found by name, with a local position
    /// and rotaion.
    /// </summary>
    [Serializable]
    public class HangPointPair
    {
        public string parentName;

        public Vector3 position;

        public Vector3 rotaion;

        public string hpName;
    }

    /// <summary>
    /// Pairs a child attachment with the name of the hard point it should hang from; BindMeshToBone
    /// reads it.
    /// </summary>
    [Serializable]
    public class HangNode
    {
        public string _hangName;

        public AttachmentBehavior _attachment;
    }

    /// <summary>
    /// Effect spawned from an id and parented under a given transform; _effectObj holds the single
    /// live instance.
    /// </summary>
    [Serializable]
    public class HangEffect
    {
        public EffectQuality _quality;

        public int _effectID;

        public Transform _hangPosition;

        private EffectObject _effectObj;

        public void PlayEffect(int layer)
        {
            // Spawns only when no instance exists, so repeated calls don't stack effects; if the
            // manager returns null, the next call tries again.
            if (_effectObj == null)
            {
                _effectObj = GameEffectMgr.Instance.PlayEffect(_effectID, 1, layer, eParticleLifeEndEvent.eDestroy, null, true, AssetBundleBuilder.eABLoadPriority.eMid);
                if (null != _effectObj)
                {
                    // Passing false keeps the effect's local transform values, so it sits relative
                    // to the hang position instead of keeping its world placement.
                    _effectObj.transform.SetParent(_hangPosition, false);
                }
            }
        }

        public void DestroyEffect()
        {
            if (_effectObj != null)
            {
                // Releases the manager's handle before deleting the object; nulling the field lets
                // PlayEffect spawn a fresh one later.
                GameEffectMgr.Instance.ClearEffectHandle(_effectObj.Handle);
                _effectObj.DeleteSelf();
                _effectObj = null;
            }
        }
    }

    public class AttachmentBehavior : MonoBehaviour
    {
        [Inspect, Descriptor(Name = "控制Animator"), Group("POSE参数")]
        public bool _needControlAnimator;

        [Inspect, Descriptor(Name = "POSEID"), Group("POSE参数")]
        public int mPoseID;

        [Inspect, Descriptor(Name = "优先级", Comment = "-1 表示当前组件不参与POSE控制 0 表示为主体POSE的优先级"), Group("POSE参数")]
        public int mPriority = -1;

        [Inspect, Descriptor(Name = "摄像机高度偏移"), Group("POSE参数")]
        public float mHeightOffset;

        /// <summary>
        /// Renderers that the layer, shadow, enable and sort methods iterate; those loops skip null
        /// entries.
        /// </summary>
        [Inspect, SerializeField, Descriptor(Name = "组件Mesh对象,导出时设置"), Group("渲染对象配置")]
        public Renderer[] RendererArray;

        [Inspect, Descriptor(Name = "投射影子"), Group("渲染对象配置")]
        public bool mCastShadow = true;

        [Inspect, Descriptor(Name = "组件类型"), Group("渲染对象配置")]
        public eRenderBody IsRenderBody;

        [Inspect, Descriptor(Name = "组件身体类型"), Group("渲染对象配置")]
        public eBodyParts BodyPartID = eBodyParts.UNKNOWN;

        [Inspect, Descriptor(Name = "组件关联节点"), Group("渲染对象配置")]
        public HangNode[] _hangNodes;

        [Inspect, Descriptor(Name = "缓存骨骼"), Group("渲染对象配置")]
        public bool isCacheChildTransform = true;

        /// <summary>
        /// Created lazily by materialPropertyBlock, one block per RendererArray slot.
        /// </summary>
        [HideInInspector]
        protected MaterialPropertyBlock[] _materialPropertyBlock;

        protected bool m_hasEffectNode = true;

        protected bool m_acquireEffectNode;

        /// <summary>
        /// Name-to-transform map filled by CacheChildTransform; GetHardPoint finds nothing until it
        /// exists.
        /// </summary>
        protected Dictionary<string, Transform> m_HardPoints;

        public MaterialPropertyBlock[] materialPropertyBlock
        {
            get
            {
                // Built once and index-aligned with RendererArray (3 renderers give 3 blocks);
                // later changes to RendererArray don't resize it, and with RendererArray null the
                // getter returns null.
                if (RendererArray != null && _materialPropertyBlock == null)
                {
                    _materialPropertyBlock = new MaterialPropertyBlock[RendererArray.Length];

                    for (int i = 0; i < _materialPropertyBlock.Length; i++)
                    {
                        var block = new MaterialPropertyBlock();
                        _materialPropertyBlock[i] = block;
                    }
                }

                return _materialPropertyBlock;
            }
        }

        private int m_effectRendererLayer;
        /// <summary>
        /// Registry keyed by instance id of objects this component destroys along with itself.
        /// </summary>
        private Dictionary<int, Object> scriptCreateAssetDic;

        /// <summary>
        /// Sets the layer of every renderer under this object, inactive ones included, so hang-node
        /// effects are covered as well as RendererArray entries.
        /// </summary>
        private void SetEffectNodeLayer(int layer)
        {
            Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderers.Length; i++)
            {
                renderers[i].gameObject.layer = layer;
            }
        }

        /// <summary>
        /// Toggles every renderer in the hierarchy, including those on inactive children.
        /// </summary>
        private void SetEffectNodeEnable(bool enable)
        {
            Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderers.Length; i++)
            {
                renderers[i].enabled = enable;
            }
        }

        protected virtual void Awake()
        {

        }

        private void OnDestroy()
        {
            // Destroys registered assets so they don't outlive the component.
            DestoryScriptCreateAssets();
        }

        public virtual void CacheChildTransform()
        {
            // With caching on and a map already built the walk is skipped; with caching off, each
            // call rebuilds the map from the current hierarchy.
            if (isCacheChildTransform && null != m_HardPoints) return;

            m_HardPoints = new Dictionary<string, Transform>();

            Transform[] transarray = GetComponentsInChildren<Transform>(true);
            foreach (var tran in transarray)
            {
                // Names need not be unique in a hierarchy; the first transform found with a name
                // wins, and GetComponentsInChildren lists this object before its descendants.
                if (!m_HardPoints.ContainsKey(tran.name))
                {
                    m_HardPoints.Add(tran.name, tran);
                }
            }
        }
        /// <summary>
        /// Returns false with a null node when the map was never built or the name is absent.
        /// </summary>
        public bool GetHardPoint(string key, out Transform node, bool logError = true)
        {
            if (m_HardPoints == null)
            {
                node = null;
                return false;
            }

            if (m_HardPoints.TryGetValue(key, out node))
            {
                return true;
            }
            return false;
        }

        public void CleanRelationNode()
        {
            if (_hangNodes != null)
            {
                for (int i = 0; i < _hangNodes.Length; i++)
                {
                    // DestroyImmediate removes the child attachments right away rather than at the
                    // end of the frame.
                    DestroyImmediate(_hangNodes[i]._attachment.gameObject);
                }
            }
        }

        public void ResetRelationNode()
        {
            if (_hangNodes != null)
            {
                for (int i = 0; i < _hangNodes.Length; i++)
                {
                    // Moves every hang-node attachment back under this object with local offsets
                    // kept, undoing the reparenting done by BindMeshToBone.
                    _hangNodes[i]._attachment.transform.SetParent(transform, false);
                }
            }
        }

        public void SetActiveObj(bool active)
        {
            // Hang-node attachments may have been reparented onto bones outside this object, so
            // each one is toggled as well.
            gameObject.SetActive(active);
            if (_hangNodes != null)
            {
                for (int i = 0; i < _hangNodes.Length; i++)
                {
                    _hangNodes[i]._attachment.gameObject.SetActive(active);
                }
            }
        }

        public virtual void BindMeshToBone(IHardPointAccessor boneDict)
        {
            if (_hangNodes != null)
            {
                for (int i = 0; i < _hangNodes.Length; i++)
                {
                    var node = _hangNodes[i];
                    AttachmentBehavior attachment = node._attachment;

                    Transform hangPoint = null;
                    // When the hang point is found the attachment moves under it with its local
                    // offsets kept; otherwise it stays where it is.
                    if (boneDict.GetHardPoint(node._hangName, out hangPoint, true, true))
                    {
                        attachment.transform.SetParent(hangPoint, false);
                    }

                    // Recursion runs whether or not the hang point was found, and the virtual call
                    // lets a skinned child bind to bones in its own way.
                    attachment.BindMeshToBone(boneDict);
                }
            }
        }

        public virtual void BindMeshToGameObject(IHardPointAccessor bone)
        {

        }

        public void EnableShadow(bool cast, bool recv)
        {
            // Does nothing when this piece is marked not to cast shadows, so receive settings are
            // left untouched too.
            if (mCastShadow && null != RendererArray)
            {
                ShadowCastingMode mode = cast ? ShadowCastingMode.On : ShadowCastingMode.Off;
                for (int i = 0; i < RendererArray.Length; i++)
                {
                    if (RendererArray[i] == null) continue;
                    RendererArray[i].receiveShadows = recv;
                    RendererArray[i].shadowCastingMode = mode;

                    // The layer follows the cast flag: shadow-casting renderers go to the
                    // shadow-cast layer, all others to the actor layer.
                    if (cast)
                    {
                        RendererArray[i].gameObject.layer = SceneDefault.LAYER_SHADOWCAST;
                    }
                    else
                    {
                        RendererArray[i].gameObject.layer = SceneDefault.LAYER_ACTOR;
                    }
                }
            }
        }

        public void SetRendererLayer(int layer)
        {
            // A request for the shadow-cast layer becomes the actor layer for pieces that don't
            // cast shadows, and in that case effect renderers always go to the actor layer.
            if (layer == SceneDefault.LAYER_SHADOWCAST)
            {
                if (!mCastShadow)
                {
                    layer = SceneDefault.LAYER_ACTOR;
                }

                SetEffectNodeLayer(SceneDefault.LAYER_ACTOR);
            }
            else
            {
                SetEffectNodeLayer(layer);
            }

            // Runs after the hierarchy-wide pass, so RendererArray entries end up on the chosen
            // layer even though that pass set them too.
            if (RendererArray != null)
            {
                for (int i = 0; i < RendererArray.Length; i++)
                {
                    if (RendererArray[i] == null) continue;
                    RendererArray[i].gameObject.layer = layer;
                }
            }
        }

        public void SetRendererEnable(bool enable)
        {
            if (RendererArray != null)
            {
                for (int i = 0; i < RendererArray.Length; i++)
                {
                    if (RendererArray[i] == null) continue;
                    RendererArray[i].enabled = enable;
                }

                // Reached only when RendererArray is set; without it, child effect renderers are
                // not toggled either.
                SetEffectNodeEnable(enable);
            }
        }

        public void ShowEffect(EffectQuality quality)
        {

        }

        public void SetRenderOrder(string sortingLayerName, int order)
        {
            if (RendererArray != null)
            {
                for (int i = 0; i < RendererArray.Length; i++)
                {
                    if (RendererArray[i] == null) continue;
                    RendererArray[i].sortingLayerName = sortingLayerName;
                    RendererArray[i].sortingOrder = order;
                    // This writes to the shared material, so every renderer using that material
                    // stops writing depth, not only this one.
                    RendererArray[i].sharedMaterial.SetInt("_ZWrite", 0);
                }
            }
        }

        public void AddScriptCreateAsset(Object asset)
        {
            // The dictionary is created on the first call even when asset is null.
            if (scriptCreateAssetDic == null)
            {
                scriptCreateAssetDic = new Dictionary<int, Object>();
            }

            if (asset != null)
            {
                int key = asset.GetInstanceID();
                // Keyed by instance id, so registering the same object twice keeps a single entry.
                scriptCreateAssetDic[key] = asset;
            }
        }

        private void DestoryScriptCreateAssets()
        {
            if (scriptCreateAssetDic != null)
            {
                // Destroys each registered object that still exists, then drops the dictionary so
                // a second call does nothing.
                var it = scriptCreateAssetDic.Values.GetEnumerator();

                Object asset = null;
                while (it.MoveNext())
                {
                    asset = it.Current;
                    if (asset != null)
                    {
                        DestroyImmediate(asset);
                    }
                    asset = null;
                }

                scriptCreateAssetDic = null;
            }
        }

        /// <summary>
        /// Hook for pooled reuse; the skinned subclass clears its bone binding here.
        /// </summary>
        public virtual void OnDespawn()
        {

        }
    }
}
