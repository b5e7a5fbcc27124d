/*
 * Tracks one attachable model part of an actor through the states eNone, eInActive, eActive and
 * eHide. MarkActive adopts freshly loaded model and mesh objects, despawns the pooled instances
 * they replace, registers animator control and the pose with the model builder, and sets the slot
 * active. MarkHide and MarkShow toggle visibility without unloading, MarkInActive releases the
 * instances but keeps the config, and MarkRemoved also drops the config and the animator
 * registration. hasAddPoseConfig pairs each AddPose with one RemovePose on modelPoseMgr, and the
 * builder's animator pose is flushed whenever either call reports a change.
 */
using UnityEngine;
using ActorAnimator;
using PoolSystem;

namespace ActorSystem
{
public class AttachmentSlot : AttachmentSlotBase, IHardPointAccessor
{

	public string BodyPartName;
	public eBodyParts BodyPartID;

	public AttachmentBehavior attachmentBehavior;
	public AttachmentBehavior mMeshAttachmentBehavior;  // mMesh for animation eg:Robin wing
	
	public bool IsRenderBody;
	
	// callback for reparent attachments(model module)
	public OnAttachmentSlotLoad FinishCallback;

	private bool m_preloadExtendAnimations;
	private bool mIsRenderEnable = true;
	
	/// <summary>
	/// Only stores settings. Nothing is loaded here and attachmentBehavior is not set; MarkActive
	/// does that later.
	/// </summary>
	public AttachmentSlot(ActorModelBuilder actorBuilder, OnAttachmentSlotLoad cb
	                     , eBodyParts partID, string name, bool isRenderEnable
	                     , int rendererLayer, int rendererLOD, bool preloadExtendAnimations)
	{
		mModelBuilder = actorBuilder;
		FinishCallback = cb;

		BodyPartName = name;
		BodyPartID = partID;

		mIsRenderEnable = isRenderEnable;
		m_RendererLayer = rendererLayer;
		m_rendererLOD = rendererLOD;

		m_preloadExtendAnimations = preloadExtendAnimations;
	}
	
	public Transform transform
	{
		get;
		protected set;
	}
	
	public string assetbundleName
	{
		get { return attachmentConfig.GetABName(); }
	}
	
	public int GetID()
	{
		return attachmentConfig.GetID();		
	}	
	
	public string GetHideOther()
	{
		return attachmentConfig.GetHideOther();
	}

	public string GetHPName()
	{
		return attachmentConfig.GetHPName();
	}
	
	protected override void InvokeCreateCallback()
	{
		// The cb given to the constructor must not be null, because it is invoked here without a
		// check.
		FinishCallback(this);
	}

	public void MarkInActive()
	{
		// CleanupLoading runs and effects are destroyed first. The pose is then removed before
		// ResetRelationNode and Despawn, so modelPoseMgr no longer holds this part's priority once
		// the instance is back in the pool.
		CleanupLoading(true);

		DestroyEffects();

		state = AttachmentState.eInActive;

		if( attachmentBehavior != null )
		{
			RefreshRemovePose();
			attachmentBehavior.ResetRelationNode();
			attachmentBehavior.GetComponent<PooledAsset>().Despawn();

			attachmentBehavior = null;
		}

		if( mMeshAttachmentBehavior != null )
		{
			mMeshAttachmentBehavior.GetComponent<PooledAsset>().Despawn();

			mMeshAttachmentBehavior = null;
		}

        // Once IsGameObjectReady is cleared, GetHardPoint returns false until the next MarkActive.
        transform = null;
		gameObject = null;
        IsGameObjectReady = false;
	}	

	public void MarkRemoved()
	{
		// why destroy animator slot?
		if( attachmentBehavior != null && attachmentBehavior._needControlAnimator )
		{
			// The animator slot is removed only here and not in MarkInActive, so an inactive slot
			// stays registered with the builder.
			mModelBuilder.RemoveAnimatorSlot(this);
		}

		MarkInActive();
		// This overrides MarkInActive's eInActive with eNone. With attachmentConfig null, GetID,
		// GetHPName, GetHideOther and assetbundleName throw.
		state = AttachmentState.eNone;

		attachmentConfig = null;

	}
	
	// called after loaded gameObject
	public void MarkActive(OnReparent reparentCallback = null)
	{
		// NOTE: release old destroyed gameobject in mLoadedGameObject
		DestroyEffects();

		if( mLoadedGameObject != null )
		{
			// The new behavior caches its child transforms before anything uses it, including the
			// reparent callback below.
			AttachmentBehavior NewAttachmentBehavior = mLoadedGameObject.GetComponent<AttachmentBehavior>();
			if( NewAttachmentBehavior != null )
				NewAttachmentBehavior.CacheChildTransform();

			if( attachmentBehavior != null )
			{
				if( mMeshAttachmentBehavior != null )
				{
					// BindMeshToBone copied the old mesh's renderers into
					// attachmentBehavior.RendererArray, so the array is cleared before that mesh
					// is despawned.
					attachmentBehavior.RendererArray = null;

					mMeshAttachmentBehavior.GetComponent<PooledAsset>().Despawn();

					mMeshAttachmentBehavior = null;
				}

				// NOTE: Higlight relies on gameObject & attachmentBehavior & state. Such as reparentToActor
				// so temporarily replace with later as the state of object
				if (reparentCallback != null)
				{
					// The new behavior is exposed briefly with IsGameObjectReady true so the
					// callback sees it, then the old one is restored. That way the pose removal
					// and despawn below act on the old instance.
					var oldAttachmentBehavior = attachmentBehavior;

					attachmentBehavior = NewAttachmentBehavior;
					IsGameObjectReady = true;
					reparentCallback(this);
					IsGameObjectReady = false;

					attachmentBehavior = oldAttachmentBehavior;
				}

				RefreshRemovePose();
				attachmentBehavior.ResetRelationNode();
				attachmentBehavior.GetComponent<PooledAsset>().Despawn();

				attachmentBehavior = null;
			}

			// The slot now owns the loaded object. Clearing mLoadedGameObject stops a later
			// MarkActive from adopting it again.
			gameObject = mLoadedGameObject;
			transform = gameObject.transform;
			attachmentBehavior = NewAttachmentBehavior;
			mLoadedGameObject = null;

			if( attachmentBehavior == null)
			{
				Debug.LogErrorFormat("模型必须挂载脚本 AttachmentBehavior on {0}", gameObject.name);
			}
			else
			{
				// Only a disabled setting is applied; when rendering is enabled, the instance's
				// renderers are left as they came.
				if (!mIsRenderEnable)
				{
					attachmentBehavior.SetRendererEnable(mIsRenderEnable);
				}

				if(attachmentBehavior._needControlAnimator)
				{
					mActorAnimCtr = gameObject.GetComponent<ActorAnimControl>();
					// mActorAnimCtr is not null-checked, so preloading needs an ActorAnimControl
					// on any object flagged _needControlAnimator.
					if (m_preloadExtendAnimations)
					{
						mActorAnimCtr.PreloadExtendAnimations();
					}
					mModelBuilder.AddAnimatorSlot(this);
				}
			
			    RefreshAddPose();
			}
		}
		
		GameObject modelMesh = null;
		bool isRebindMesh = false;
		// A mesh can arrive without a new model. In that case it is parented under the slot's
		// existing transform.
		if( mLoadedMeshObject != null )
		{
			modelMesh = mLoadedMeshObject;
			if( mMeshAttachmentBehavior != null )
			{
				mMeshAttachmentBehavior.GetComponent<PooledAsset>().Despawn();

				mMeshAttachmentBehavior = null;
			}

			mMeshAttachmentBehavior = mLoadedMeshObject.GetComponent<AttachmentBehavior>();
			if( mMeshAttachmentBehavior == null)
			{
				Debug.LogErrorFormat("模型必须挂载脚本 AttachmentBehavior on {0}", mLoadedMeshObject.name);
			}
			
			// NOTE directly attched with the bodypart
			mLoadedMeshObject.transform.SetParent( transform, false);
			mLoadedMeshObject = null;

			isRebindMesh = true;
		}

		// modelMesh is null unless a mesh was adopted in this call.
		RefreshProperty( gameObject, modelMesh );

		state = AttachmentState.eActive;
        IsGameObjectReady = true;

		// Binding runs only after IsGameObjectReady is set, because this slot is handed over as
		// the hard-point accessor, and GetHardPoint fails while the slot isn't ready.
		if( isRebindMesh == true && mMeshAttachmentBehavior != null )
			mMeshAttachmentBehavior.BindMeshToBone(this);
	}
	
	// hide item unble
	public void MarkHide()
	{
		// Only an active slot can hide. Hiding removes the pose so a hidden part stops affecting
		// the actor's pose, and MarkShow adds it back.
		if( state == AttachmentState.eActive )
		{
			RefreshRemovePose();
			
			state = AttachmentState.eHide;
			attachmentBehavior.SetActiveObj(false);
		}
	}
	
	public void MarkShow()
	{
		// eActive is accepted too, so MarkShow on a visible slot re-enables the object, while
		// hasAddPoseConfig stops the pose from being added twice.
		if( state == AttachmentState.eActive || state == AttachmentState.eHide )
		{
			state = AttachmentState.eActive;
			attachmentBehavior.SetActiveObj(true);
			RefreshAddPose();
		}
	}
	
	internal void RefreshAddPose()
	{
		if( attachmentBehavior != null )
		{
            // Example: two MarkShow calls add the pose once; a later MarkHide removes it once and
            // clears the flag for the next add.
            if(!hasAddPoseConfig)
			{
				hasAddPoseConfig = true;
				bool flushFlag = mModelBuilder.modelPoseMgr.AddPose( attachmentBehavior.mPriority, attachmentBehavior.mPoseID, attachmentBehavior.mHeightOffset );
				if( flushFlag == true )
				{
					mModelBuilder.FlushActorAnimtorPose();
				}
			}
		}
	}

    private bool hasAddPoseConfig = false;
	
	internal void RefreshRemovePose()
	{
		if( attachmentBehavior != null && hasAddPoseConfig)
		{
            hasAddPoseConfig = false;
			{
				// Removal is keyed only by mPriority, so it depends on attachmentBehavior still
				// being the instance that added the pose. MarkActive therefore removes the pose
				// before replacing the behavior.
				bool flushFlag = mModelBuilder.modelPoseMgr.RemovePose( attachmentBehavior.mPriority );
				if( flushFlag == true )
				{
					mModelBuilder.FlushActorAnimtorPose();
				}
			}
		}
	}
	
	public void SetMaskLayer(int layer)
	{
		m_RendererLayer = layer;
		if( attachmentBehavior != null ) { attachmentBehavior.SetRendererLayer( layer ); }
	}
	
	public void SetRendererEnable(bool enable)
	{
		mIsRenderEnable = enable;
		if( attachmentBehavior != null ) { attachmentBehavior.SetRendererEnable( enable ); }
	}
	
	public void EnableRunTimeShadow(bool cast, bool recv)
	{
		if( attachmentBehavior != null ) { attachmentBehavior.EnableShadow(cast, recv); }
	}
	
	public void ShowEffect(EffectQuality quality)
	{
		if( attachmentBehavior != null ) { attachmentBehavior.ShowEffect(quality); }
	}

	public void SetupSlot(	int layer, bool castShadow, bool recvShadow, EffectQuality quality )
	{
		if( attachmentBehavior != null) 
		{
			attachmentBehavior.EnableShadow(castShadow, recvShadow);
			attachmentBehavior.SetRendererLayer( layer );
			attachmentBehavior.ShowEffect(quality);
		}
	}
	
	// bind the mesh of equipment to actor bone
	public void BindMeshToBone(IHardPointAccessor boneMap)
	{
		if( mMeshAttachmentBehavior != null )
		{
			// Parts with a body part ID bind through BindMeshToGameObject, and eNone parts bind
			// through BindMeshToBone. Afterwards the mesh's renderers replace attachmentBehavior's
			// array, which requires attachmentBehavior to be set.
			if( BodyPartID != eBodyParts.eNone )
				mMeshAttachmentBehavior.BindMeshToGameObject( boneMap );
			else
				mMeshAttachmentBehavior.BindMeshToBone( boneMap );
			
			attachmentBehavior.RendererArray = mMeshAttachmentBehavior.RendererArray;
		}
		else
		{
			if( attachmentBehavior != null )
				attachmentBehavior.BindMeshToBone( boneMap );
		}
	}

	public void SetParent(Transform parent)
	{
		if (attachmentBehavior != null)
		{
			attachmentBehavior.ResetRelationNode();
		}
	}

	public int PoseID
	{
		get
		{
			if( attachmentBehavior != null ) return attachmentBehavior.mPoseID;
			return 0;
		}
	}

	public float HeightOffset
	{
		get
		{
			if( attachmentBehavior != null ) return attachmentBehavior.mHeightOffset;
			return 0.0f;
		}
	}

	public void OnDestroy()
	{
		DestroyEffects();
		
		DestroyLoaded();

		// Unlike MarkRemoved, this also tears down the loaders; the material loader is disposed
		// rather than destroyed. No pose removal happens here.
		if( m_modelLoader != null )
		{
			m_modelLoader.Destroy();
			m_modelLoader = null;
		}
		if( m_meshLoader != null )
		{
			m_meshLoader.Destroy();
			m_meshLoader = null;
		}
		if (m_materialLoader != null)
		{
			m_materialLoader.Dispose();
			m_materialLoader = null;
		}
		
		if( attachmentBehavior != null )
		{
			attachmentBehavior.ResetRelationNode();
			
			attachmentBehavior.GetComponent<PooledAsset>().Despawn();

			attachmentBehavior = null;
		}
		
		if( mMeshAttachmentBehavior != null )
		{
			
			mMeshAttachmentBehavior.GetComponent<PooledAsset>().Despawn();

			mMeshAttachmentBehavior = null;
		}
	}
	
    public bool GetHardPoint(string name, out Transform node, bool findAll, bool logError)
    {
        // Returns false with a null node until MarkActive sets IsGameObjectReady.
        if (!IsGameObjectReady)
        {
            node = null;
            return false;
        }
        return attachmentBehavior.GetHardPoint(name, out node, logError); 
    }

	public void SetPreloadExtendAnimations(bool flag)
	{
		// This only takes effect at the next MarkActive that sets up an animator.
		m_preloadExtendAnimations = flag;
	}
}
}
