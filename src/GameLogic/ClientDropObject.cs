using System.Collections.Generic;
using GameEffects;
using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// A drop only this client shows (a monster's false drop, no pickup request): it lands within
    /// OptionInterface.ClientDropObject_random_range of the given point, lies there DisplayTime
    /// seconds, then its trace effect flies to the player, where the hit effect plays. The
    /// movement row (DropObjectInterface.EffectMovement) is a skill action's: its type first, and
    /// its second value the speed in centimetres a second.
    /// </summary>
    public class ClientDropObject : MonoBehaviour
    {
        public static List<ClientDropObject> sAliveClientDropObjects = new List<ClientDropObject>();

        public float DisplayTime = 0.5f;
        public int TraceEffect;
        public int HitEffect;

        private CreaturePtr mPlayer;
        private float mProjectTime;

        public void Spawn(int id, int count, Creature player, float x, float z)
        {
            gameObject.name = "ClientDropObject" + id;
            mPlayer = player.ThisWeakPtr;
            Vector2 offset = Random.insideUnitCircle * Framework.OptionInterface.ClientDropObject_random_range;
            Vector3 pos = new Vector3(x + offset.x, 0f, z + offset.y);
            AStarPathFinder.GridMap.Instance.DetectGround(pos.x, pos.z, out pos.y);
            transform.position = pos;
            gameObject.SetActive(true);
            mProjectTime = Time.time + DisplayTime;
            if (!sAliveClientDropObjects.Contains(this))
            {
                sAliveClientDropObjects.Add(this);
            }
        }

        /// <summary>
        /// The object goes at the end of the frame, and only then leaves sAliveClientDropObjects,
        /// so the list may be walked while its drops despawn.
        /// </summary>
        public void Despawn()
        {
            gameObject.SetActive(false);
            Destroy(gameObject);
        }

        private void Update()
        {
            if (Time.time < mProjectTime)
            {
                return;
            }
            if (mPlayer != null && mPlayer.IsVaild && TraceEffect != 0)
            {
                ProjectTracer(mPlayer, transform, Framework.DropObjectInterface.EffectMovement, TraceEffect, HitEffect);
            }
            Despawn();
        }

        private void OnDestroy()
        {
            sAliveClientDropObjects.Remove(this);
        }

        /// <summary>
        /// A hit effect of 0 plays nothing on arrival.
        /// </summary>
        public static void ProjectTracer(CreaturePtr target, Transform from, List<int> movement, int traceEffect, int hitEffect)
        {
            if (target == null || !target.IsVaild)
            {
                return;
            }
            Creature player = target.Object;
            GameEffectMgr effMgr = GameEffectMgr.Instance;
            EffectObjectBase effObj = effMgr.AllocEffectObject();
            Vector3 startPos = from.position;
            effObj.transform.position = startPos;
            effMgr.PlayEffect(effObj, traceEffect, player.EffectLODLevel, player.gameObject.layer, eParticleLifeEndEvent.eDestroy, null, true);

            float speed = movement != null && movement.Count > 1 ? movement[1] * 0.01f : 0f;
            EffectMoveBase move = EffectMoveCreator.Create(effObj, movement, startPos, player.GetHitMassCenter(), player, 0, 1, speed);
            EffectPtr effptr = effObj.ThisWeakPtr;
            int LODLevel = player.EffectLODLevel;
            EffectMoveBase.OnMoveEvent arrive = (pos) =>
            {
                if (effptr.IsVaild)
                    effptr.Object.RequestSleep();
                if (hitEffect != 0 && target.IsVaild)
                {
                    EffectObject hit = effMgr.PlayEffect(hitEffect, LODLevel);
                    if (hit != null)
                        hit.transform.position = pos;
                }
            };
            move.onCollision = arrive;
            move.onTimeout = arrive;
            move.Run();
        }
    }
}
