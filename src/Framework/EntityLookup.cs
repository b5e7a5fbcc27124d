/*
 * Keeps a handle-keyed table of creatures for an entity world and answers lookups, insertions and
 * removals against it. AddEntity sends replacements through the virtual RemoveEntity, so
 * subclasses see every removal. Ground raycasts are answered by the A* grid map only when
 * IsRealWorld is set. Effect ids are recorded while recordingObjects is true, and ClearResoure
 * later destroys every registered creature object, stops those effects and empties the table.
 */
using System.Collections.Generic;
using UnityEngine;
using ConfigData;
using GameEffects;
using UnityCommon;
using LuaInterface;

namespace Framework
{
    public class EntityLookup : Common.Scheduler, IEntityWorld
    {
        /// <summary>
        /// Gates DetectGroundRaycastHit: while false, every ground query misses.
        /// </summary>
        public bool IsRealWorld = false;
        public float GroundY;

        [AdvancedInspector.Inspect]
        protected Dictionary<long, GameLogic.Creature> m_Entities = new Dictionary<long, GameLogic.Creature>();

        public Dictionary<long, GameLogic.Creature> Entities { get { return m_Entities; } }

        HashSet<int> m_recordedEffects = new HashSet<int>();

        [NoToLuaAttribute]
        public bool FindEntity(long handle, out GameLogic.Creature ent)
        {
            return m_Entities.TryGetValue(handle, out ent);
        }
        public virtual void ClearEntities()
        {
            m_Entities.Clear();
        }

        [NoToLuaAttribute]
        public virtual void AddEntity(long handle, GameLogic.Creature obj)
        {
            GameLogic.Creature old = null;
            // An existing entry under the same handle goes through RemoveEntity first, which lets
            // an override act on it; Dictionary.Add would otherwise throw on the duplicate key.
            if (FindEntity(handle, out old))
            {
                RemoveEntity(handle);
            }
            m_Entities.Add(handle, obj);
        }

        [NoToLuaAttribute]
        public virtual void RemoveEntity(long handle, float delay = 0.0f)
        {
            if (m_Entities.ContainsKey(handle))
            {
                m_Entities.Remove(handle);
            }
        }

        public virtual void HandleFlyHit(long srcHandle, GameLogic.Creature cc, uint SkillID)
        {
        }

        [NoToLuaAttribute]
        public virtual bool DetectGroundRaycastHit(float x, float z, out RaycastHit hit)
        {
            if (IsRealWorld)
            {
                return AStarPathFinder.GridMap.Instance.DetectGroundRaycastHit(x, z, out hit);
            }
            else
            {
                // The out parameter must still be assigned, so it gets a default hit and the query
                // reports a miss.
                hit = new RaycastHit();
                return false;
            }
        }
        public virtual Transform entityRoot
        {
            get
            {
                return this.transform;
            }
        }
        public virtual bool recordingObjects
        {
            get;set;
        }
        public void SaveEffectResoure(int id)
        {
            // Ids are kept only while recording is on, and the set ignores duplicates.
            if(recordingObjects)
            {
                m_recordedEffects.Add(id);
            }
        }
        public void ClearResoure()
        {
            foreach (var item in m_Entities)
            {
                // Null entries are skipped, and the table is emptied only after the loop, so it is
                // not changed while being enumerated.
                if (item.Value != null)
                {
                    GameObject.Destroy(item.Value.gameObject);
                }
            }
            foreach (var e in m_recordedEffects)
            {
                SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.StopEffect(e);
            }
            m_Entities.Clear();
        }

    }
}
