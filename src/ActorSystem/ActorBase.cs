/*
 * Holds an actor's body transform, owner and body, part and mount callbacks, which callers fill in
 * through the setter methods, and leaves empty virtual hooks for subclasses. Awake caches the
 * transform so that IsLocationClosedTo can compare the actor's ground position against a path
 * target.
 */
using UnityEngine;

namespace ActorSystem
{
	// this class will be used in PlayerSystemMessage ,you can only change value of member variable
	public class ActorBase : MonoBehaviour
	{
		public delegate void OnMountSwitch ();

		public delegate void OnUnMountFinish ();
		
		// Constants
		private const string s_POOLNAME = "entity";

		// Body
		protected GameObject bodyAsset = null;
		protected Transform  bodyTransform;

		// Callback
		protected OnAttachmentSlotLoadFinish bodyChangeCallback = null;
		protected OnAttachmentSlotLoadFinish partChangeCallback = null;
		protected OnAttachmentSlotLoadFinish mountCallBack = null;

        protected UnityCommon.ActorOwner mOwner = null;
        public void SetOwner(UnityCommon.ActorOwner owner) { mOwner = owner; }

		protected OnMountSwitch mountSwitchCallBack = null;
		protected OnUnMountFinish unMountCallBack = null;
		/// <summary>
		/// cb0 is kept for body changes and cb1 for part changes. Each call replaces both, so
		/// passing null clears them.
		/// </summary>
		public void SetBodyLoadCallback(OnAttachmentSlotLoadFinish cb0, OnAttachmentSlotLoadFinish cb1){ bodyChangeCallback = cb0; partChangeCallback = cb1; }
		public void SetMountLoadCallBack(OnAttachmentSlotLoadFinish callBack){mountCallBack = callBack;}
        public void SetMountSwitchCallBack(OnMountSwitch callBack) { mountSwitchCallBack = callBack; }
        public void SetUnMountallBack(OnUnMountFinish callBack) { unMountCallBack = callBack;}

		public Transform GetBodyTransform()
		{
			return bodyTransform;
		}

        /// <summary>
        /// A subclass that overrides Awake must call base.Awake, or this_transform stays null and
        /// IsLocationClosedTo throws.
        /// </summary>
        protected virtual void Awake() { this_transform = transform; }

		public virtual void DespawnSelf(float delay)
		{
		}

		protected virtual void OnDestroy()
		{
		}
		
		#region ALLInformationToMake Actor Move
		
		// Make Actor Walk and control Actor direction

        protected Transform this_transform;
		
		/**
        	* @brief:检查当前位置与x.z是否很近
        	* @input:寻路目的点x, z
        	* @return:当前点距离目的点是否小于kMoveEpsilon，小于返回true
        */
		public bool IsLocationClosedTo(float x, float z)
		{
            // Only x and z are passed in, so the actor's height never affects the distance.
            float dis = AStarPathFinder.GridMap.Vec2Len(this_transform.position.x, this_transform.position.z, x, z);
			// The test is strictly less than, so a distance exactly equal to kMoveEpsilon counts
			// as not close.
			if (dis < AStarPathFinder.GridMap.kMoveEpsilon) 
			{
				return true;
			}
			return false;
		}
		
		protected virtual void OnMoveSpeedChangedWhenMoving()
		{
		}

		#endregion
	}
}
