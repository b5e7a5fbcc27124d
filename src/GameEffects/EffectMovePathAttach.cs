/*
 * Keeps an effect attached to a traced target creature at a fixed offset, updating it every
 * LateUpdate. Accept reads one path from the ballistics config: its first point becomes the
 * offset, and its ease function together with ZMaxLength and ZMinLength chooses the attach mode. A
 * mode either snaps or smooths the position and the rotation. Run does one immediate placement by
 * briefly zeroing ZMaxLength. If the target is null or no longer valid, the movement ends at the
 * current position through EndOfAction.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameLogic;
using ConfigData;
using LuaInterface;
using UnityCommon;
using DG.Tweening;


namespace GameEffects
{
	public class EffectMovePathAttach : EffectMoveBase
	{

        /// <summary>
        /// eBase snaps both position and rotation, eDampAll smooths both, eDampTranslate smooths
        /// only position and eDampRotation smooths only rotation; rotation follows the target only
        /// when IsRotated is set.
        /// </summary>
        public enum eAttachType
		{
			eBase,
			eDampAll,
			eDampTranslate,
			eDampRotation,
		}

		public override EffectMoveType ActionType { get { return EffectMoveType.eEffectMovePathAttach; } }

		public override bool IsTracing { get { return true; } }

		public override bool HasCollisionEvent { get { return true; } }


		/// <summary>
		/// Offset from the target's position, taken from the path's first point; when IsRotated it
		/// is rotated by the target's rotation first.
		/// </summary>
		public Vector3 mOffset;
        /// <summary>
        /// SmoothDamp velocity state, carried from frame to frame; Accept resets it to zero for
        /// eased paths.
        /// </summary>
        public Vector3 mDampVelcity;
		
		public eAttachType AttachType;

		public EffectMovePathAttach ()
		{
		}

		/// <summary>
		/// SmoothDamp smooth time in seconds, stored in ZMaxLength; zero or less in Accept rules
		/// out translation damping.
		/// </summary>
		private float translationDelay
		{
			get { return mConfig.ZMaxLength; }
		}

		/// <summary>
		/// Maximum turn rate in degrees per second for RotateTowards, stored in ZMinLength; for
		/// example 180 at a 0.02 s frame allows 3.6 degrees per frame.
		/// </summary>
		private float rotationDelay
		{
			get { return mConfig.ZMinLength; }
		}

		// 让特效 保持从Awake到这里运行的时候,不进行补间移动到目标点的插值,直接到目标点.
		public override void Run()
		{
			RunInit();

			// With ZMaxLength at 0, translationDelay is 0, and Unity raises SmoothDamp's smooth
			// time to its small minimum, so position lands on the target; rotation damping still
			// uses ZMinLength. The value is restored so later frames damp as configured.
			float delay = mConfig.ZMaxLength;
			mConfig.ZMaxLength = 0f;
			LateUpdate();
			mConfig.ZMaxLength = delay;
		}

		public override void SetParams(List<int> args)
		{
			// Only args[1] is read, so the list needs at least two elements; any nonzero value
			// enables rotation following.
			IsRotated = args[1] == 0 ? false : true;
		}

		//不允许运行时候改变位置
		public override void SetPositions(Vector3 StartPoint, Vector3 EndPoint)
		{
		}

		private void LateUpdate()
		{
			// A null target ends the movement immediately; this also applies to the first
			// placement from Run.
			if (mTarget == null)
			{
				EndOfAction(transform.position, true);
				return;
			}

			if (mTarget.IsVaild)
			{
				var creature = mTarget.Object;
				switch (AttachType)
				{
				case eAttachType.eBase:
					if (IsRotated)
					{
				        var targetTransform = creature.ThisTransform;
				        transform.rotation = targetTransform.rotation;
						
					    // The offset is expressed in the target's local frame: offset (0,0,1) on a
					    // target facing +X places the effect one unit along +X.
					    transform.position = 
						    targetTransform.position + targetTransform.rotation * mOffset;
				    }
				    else
				    {
					    transform.position = creature.ThisTransform.position + mOffset;
				    }
					break;
				case eAttachType.eDampAll:
					if (IsRotated)
					{
				        var targetTransform = creature.ThisTransform;
				        // RotateTowards turns at most deltaTime * rotationDelay degrees this
				        // frame, so rotation catches up gradually.
				        transform.rotation = Quaternion.RotateTowards(transform.rotation, targetTransform.rotation, Time.deltaTime*rotationDelay);

				        var target = targetTransform.position + targetTransform.rotation*mOffset;
				        // SmoothDamp moves toward the moving target point and updates mDampVelcity
				        // in place for the next frame.
				        transform.position = Vector3.SmoothDamp(transform.position, target, ref mDampVelcity, translationDelay);
				    }
				    else
				    {
				        var target = creature.ThisTransform.position + mOffset;
				        transform.position = Vector3.SmoothDamp(transform.position, target, ref mDampVelcity, translationDelay);
				    }
					break;
				case eAttachType.eDampTranslate:
					if (IsRotated)
					{
						var targetTransform = creature.ThisTransform;
						transform.rotation = targetTransform.rotation;

						var target = (targetTransform.position + targetTransform.rotation * mOffset);
						transform.position = Vector3.SmoothDamp(transform.position, target, ref mDampVelcity, translationDelay);
					}
					else
					{
						var target = creature.ThisTransform.position + mOffset;
						transform.position = Vector3.SmoothDamp(transform.position, target, ref mDampVelcity, translationDelay);
					}
					break;
				case eAttachType.eDampRotation:
					if (IsRotated)
					{
				        var targetTransform = creature.ThisTransform;
				        // Reads ZMinLength directly, which is the same value as rotationDelay.
				        transform.rotation = Quaternion.RotateTowards(transform.rotation, targetTransform.rotation, Time.deltaTime * mConfig.ZMinLength);

				        transform.position = targetTransform.position + targetTransform.rotation * mOffset;
				    }
				    else
				    {
					    transform.position = creature.ThisTransform.position + mOffset;
				    }
					break;
				}
			}
			else
			{
				EndOfAction(transform.position, true);
				return;
			}
		}

		/// <summary>
		/// Mode choice example: with an eased path, ZMaxLength 0.2, ZMinLength 0 and rotation on,
		/// translation damps but rotation does not, giving eDampTranslate. Mode selection uses
		/// SupportRotation from the path, while LateUpdate branches on IsRotated.
		/// </summary>
		public override void Accept(EffectBallisticsConfig config, int index)
		{
			mConfig = config;

            var path = config.Paths[index];
			SupportRotation = path.IsRotated;

			// An unset ease always means eBase, whatever the delay values are.
			if (path.EaseFunc == Ease.Unset)
			{
				AttachType = eAttachType.eBase;
                mOffset = path.Points[0];
            }
            else
            {
                mOffset = path.Points[0];
                mDampVelcity = Vector3.zero;

                if (translationDelay > 0f)
                {
                    if (SupportRotation == true && rotationDelay > 0f)
                    {
                        AttachType = eAttachType.eDampAll;
                    }
                    else
                    {
                        AttachType = eAttachType.eDampTranslate;
                    }
                }
                else
                {
                    if (SupportRotation == true && rotationDelay > 0f)
                    {
                        AttachType = eAttachType.eDampRotation;
                    }
                    else
                    {
                        AttachType = eAttachType.eBase;
                    }
                }
            }
		}

        private void OnDrawGizmos()
        {
            // Editor-only gizmo showing the movement direction from the effect's position.
            Gizmos.DrawRay(transform.position, mDir.normalized);
        }
    }

}
