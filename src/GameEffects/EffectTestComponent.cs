/*
 * Inspector-driven test harness that fires an EffectObject's movement from pointA to pointB and
 * watches its particle lifecycle. Fire starts _Fire, which waits a frame, then wires collision and
 * timeout callbacks on the effect's EffectMoveBase. It initializes the controller with a sleep
 * handler and, if the movement traces, targets the Creature on pointB. It then sets speed and
 * endpoints and runs. A collision spawns a HitEffect copy and sleeps the particles, a timeout
 * sleeps them, and the sleep handler deactivates the effect.
 */
using UnityEngine;
using System.Collections;
using UnityCommon;
using GameLogic;


namespace GameEffects
{
    public class EffectTestComponent : MonoBehaviour
    {
        [AdvancedInspector.DescriptorAttribute(Name = "起始点")]
		[SerializeField]
		public Transform pointA;

        [AdvancedInspector.DescriptorAttribute(Name = "终点")]
		[SerializeField]
		public Transform pointB;

		[SerializeField]
		public EffectObject mEffectObject;

		public ParticleSystemController mParticleSystemController;

		[AdvancedInspector.DescriptorAttribute(Name = "碰撞特效")]
		[SerializeField]
		public Transform HitEffect;

		[SerializeField]
		EffectMoveBase Path;

		[AdvancedInspector.DescriptorAttribute(Name = "速度")]
		[SerializeField]
		public float Speed = 5.0f;

		[SerializeField]
		[AdvancedInspector.DescriptorAttribute(Name = "发射点偏移量")]
		public Vector3 Offset = Vector3.zero;

		[AdvancedInspector.InspectAttribute]
        [AdvancedInspector.DescriptorAttribute(Name = "特效")]
		EffectObject EffectObject
		{
			get { return mEffectObject; }
			// Assigning a new effect deactivates the previous one so two effects never play at
			// once.
			set
			{
				if (mEffectObject != null)
				{
					mEffectObject.gameObject.SetActive(false);
				}
				mEffectObject = value;
			}
		}

		[AdvancedInspector.InspectAttribute]
	    [AdvancedInspector.DescriptorAttribute(Name = "发射")]
		private void Fire()
		{
			StartCoroutine(_Fire());
		}

		IEnumerator _Fire()
		{
			// Waits one frame before touching the effect's components.
			yield return null;

			Path = mEffectObject.GetComponent<EffectMoveBase>();
			Path.onCollision = OnCollision;
			Path.onTimeout = OnTimeout;

			mEffectObject.TestInit();
			mParticleSystemController = mEffectObject.ParSysCtrl;
			mParticleSystemController.SleepHandler = OnEffectSleep;
			mEffectObject.gameObject.SetActive(true);
			mParticleSystemController.Wakeup(false);

			// When the movement traces, pointB must carry a Creature, otherwise reading
			// ThisWeakPtr fails.
			var targetCreature = this.pointB.gameObject.GetComponent<Creature>();
			if (Path.IsTracing)
			{
				Path.SetTracing(targetCreature.ThisWeakPtr);
			}
			Path.Speed = Speed;
			// LookRotation is built from pointA's forward vector; the rotated offset is added
			// to pointA's position.
			var start = pointA.position + Quaternion.LookRotation(pointA.forward, pointA.up) * Offset;
			Path.SetPositions(start, pointB.position);
			Path.Run();
		}

		[AdvancedInspector.InspectAttribute]
		[AdvancedInspector.DescriptorAttribute(Name = "休眠")]
		void RequestSleep()
		{
			mEffectObject.RequestSleep(true);
		}

		void Awake()
		{

		}

        public void DoHitEffect(Vector3 pos)
		{
			// Hit effects are plain instantiated copies; nothing here tracks or removes them.
			var effObject = GameObject.Instantiate(this.HitEffect.gameObject);
			effObject.transform.position = pos;
		}

		public void OnEffectSleep(ParticleSystemController which)
		{
			mEffectObject.gameObject.SetActive(false);
		}



		void OnTimeout(Vector3 pos)
		{
			mParticleSystemController.Sleep();
		}

		void OnCollision(Vector3 pos)
		{
			DoHitEffect(pos);
			mParticleSystemController.Sleep();
		}
		
	}



}
