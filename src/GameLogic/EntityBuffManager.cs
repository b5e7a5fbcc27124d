/*
 * Keeps, per entity handle, a list of listeners for that entity's buff events. Adding a listener
 * replays the entity's current buffs to it at once if the entity exists. The On* methods are
 * called with a creature and fan the event out to every listener registered under its handle.
 */
using UnityCommon;
using UnityEngine;
using System;
using AdvancedInspector;
using System.Collections.Generic;

using NetWorkUnit;


namespace GameLogic
{
    [AdvancedInspector.AdvancedInspector]
	public class EntityBuffManager : UnityCommon.SharedSingletonBehaviour<EntityBuffManager>
    {
        public interface IEntityBuffEventListener
        {
            void OnInitBuff(List<NetWorkUnit.otherPlayerbufferStruct> input);
            void OnAddBuff(NetWorkUnit.otherPlayerbufferStruct buf);
            void OnUpdateBuff(NetWorkUnit.otherPlayerbufferStruct buf);
            void OnRemoveBuff(NetWorkUnit.otherPlayerbufferStruct buf);
            void OnClearBuff(bool entityRemoved);
        }

        [NonSerializedAttribute]
        [Inspect]
        public Dictionary<long, List<IEntityBuffEventListener> > m_EntityBuffListeners = new Dictionary<long, List<IEntityBuffEventListener>>();

        /// <summary>
        /// A missing creature is reported to the listener as a null buff list, so listeners must
        /// handle null.
        /// </summary>
        internal void Initialize(IEntityBuffEventListener evt, Creature creature)
        {
            if (creature == null)
            {
                evt.OnInitBuff(null);
            }
            else
            {
                evt.OnInitBuff(creature.NetBufferInfo);
            }
        }

        public void AddEntityBuffEventListener(long handle, IEntityBuffEventListener evt)
        {
            List<IEntityBuffEventListener> es = null;
            if (!m_EntityBuffListeners.TryGetValue(handle, out es))
            {
                es = new List<IEntityBuffEventListener>();
                m_EntityBuffListeners.Add(handle, es);
            }
            // The same listener can be added twice and then gets every event twice.
            es.Add(evt);

            Creature creature = null;
            if (EntityManager.Instance.FindEntity(handle, out creature))
            {
                Initialize(evt, creature);
            }
        }

        public void RemoveEntityBuffEventListener(long handle, IEntityBuffEventListener evt)
        {
            List<IEntityBuffEventListener> es = null;
            if (m_EntityBuffListeners.TryGetValue(handle, out es))
            {
                // Only the first match is removed; the handle's entry is dropped when its list
                // becomes empty.
                for (int i = 0; i < es.Count; ++i)
                {
                    if (es[i] == evt)
                    {
                        es.RemoveAt(i);
                        if (es.Count == 0)
                        {
                            m_EntityBuffListeners.Remove(handle);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Replays the full buff list to every listener for this creature; a null list sends
        /// nothing.
        /// </summary>
        public void OnInitBuff(Creature creature)
        {
            List<NetWorkUnit.otherPlayerbufferStruct> input = creature.NetBufferInfo;
            if (input == null)
            {
                return;
            }

            List<IEntityBuffEventListener> es = null;
            if (m_EntityBuffListeners.TryGetValue(creature.Handle, out es))
            {
                for (int i = 0; i < es.Count; ++i)
                {
                    var evt = es[i];
                    Initialize(evt, creature);
                }
            }
        }

        /// <summary>
        /// Drops every listener for the handle without telling them, so they must re-register for a
        /// later entity with that handle.
        /// </summary>
        public void OnFiniBuff(Creature creature)
        {
            if (m_EntityBuffListeners.ContainsKey(creature.Handle))
            {
                m_EntityBuffListeners.Remove(creature.Handle);
            }
        }

        public void OnAddBuff(Creature creature, NetWorkUnit.otherPlayerbufferStruct buf)
        {
            List<IEntityBuffEventListener> es = null;
            if (m_EntityBuffListeners.TryGetValue(creature.Handle, out es))
            {
                for (int i = 0; i < es.Count; ++i)
                {
                    es[i].OnAddBuff(buf);
                }
            }
        }

        public void OnUpdateBuff(Creature creature, NetWorkUnit.otherPlayerbufferStruct buf)
        {
            List<IEntityBuffEventListener> es = null;
            if (m_EntityBuffListeners.TryGetValue(creature.Handle, out es))
            {
                for (int i = 0; i < es.Count; ++i)
                {
                    es[i].OnUpdateBuff(buf);
                }
            }
        }

        public void OnRemoveBuff(Creature creature, NetWorkUnit.otherPlayerbufferStruct buf)
        {
            List<IEntityBuffEventListener> es = null;
            if (m_EntityBuffListeners.TryGetValue(creature.Handle, out es))
            {
                for (int i = 0; i < es.Count; ++i)
                {
                    es[i].OnRemoveBuff(buf);
                }
            }
        }

        public void OnClearBuff(Creature creature, bool entityRemoved)
        {
            OnClearBuff(creature.Handle, entityRemoved);
        }

        /// <summary>
        /// Listeners stay registered after a clear; entityRemoved just tells them why.
        /// </summary>
        public void OnClearBuff(long hande, bool entityRemoved)
        {
            List<IEntityBuffEventListener> es = null;
            if (m_EntityBuffListeners.TryGetValue(hande, out es))
            {
                for (int i = 0; i < es.Count; ++i)
                {
                    es[i].OnClearBuff(entityRemoved);
                }
            }
        }
    }

} // namespace GameLogic
