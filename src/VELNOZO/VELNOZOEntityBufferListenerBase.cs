/*
 * Keeps a local list of one entity's buffs in step with the buff events it receives, and calls
 * OnBuffsChanged after every change so a subclass can redraw. SetTarget registers with
 * EntityBuffManager for one handle, and Clear unregisters. OnDestroy runs Clear as well.
 */
using System.Collections.Generic;
using GameLogic;
using NetWorkUnit;
using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// Follows the buffs of one entity: SetTarget listens to the entity's buffs through
    /// EntityBuffManager and Clear stops. m_buffs holds the buffs the entity has now; a subclass
    /// shows them in OnBuffsChanged and hands a clicked one to ClickBuff, which tells the click
    /// handler the buff's id.
    /// </summary>
    public class VELNOZOEntityBufferListenerBase : MonoBehaviour, EntityBuffManager.IEntityBuffEventListener
    {
        public delegate void OnBuffClick(int buffId);

        protected List<otherPlayerbufferStruct> m_buffs = new List<otherPlayerbufferStruct>();

        private long m_targetHandle;
        private bool m_listening;
        private OnBuffClick m_onBuffClick;

        public void SetTarget(long handle, OnBuffClick onClick)
        {
            // Clear first unregisters from the previous handle, so one listener never follows two
            // entities. It also empties m_buffs and calls OnBuffsChanged.
            Clear();
            m_targetHandle = handle;
            m_onBuffClick = onClick;
            m_listening = true;
            EntityBuffManager.Instance.AddEntityBuffEventListener(handle, this);
        }

        public void Clear()
        {
            if (m_listening)
            {
                m_listening = false;
                EntityBuffManager.Instance.RemoveEntityBuffEventListener(m_targetHandle, this);
            }
            // A click after Clear reaches no handler.
            m_onBuffClick = null;
            OnClearBuff(false);
        }

        public void OnInitBuff(List<otherPlayerbufferStruct> input)
        {
            m_buffs.Clear();
            if (input != null)
            {
                m_buffs.AddRange(input);
            }
            OnBuffsChanged();
        }

        public void OnAddBuff(otherPlayerbufferStruct buf)
        {
            // A buff is appended without checking for its handle, so the same handle can appear
            // twice.
            m_buffs.Add(buf);
            OnBuffsChanged();
        }

        public void OnUpdateBuff(otherPlayerbufferStruct buf)
        {
            // Buffs are matched by buff_handle. An update for a handle not in the list is added,
            // so it still shows.
            int index = m_buffs.FindIndex(b => b.buff_handle == buf.buff_handle);
            if (index < 0)
            {
                m_buffs.Add(buf);
            }
            else
            {
                m_buffs[index] = buf;
            }
            OnBuffsChanged();
        }

        public void OnRemoveBuff(otherPlayerbufferStruct buf)
        {
            // Drops every entry with this handle, including repeats from OnAddBuff.
            m_buffs.RemoveAll(b => b.buff_handle == buf.buff_handle);
            OnBuffsChanged();
        }

        public void OnClearBuff(bool entityRemoved)
        {
            m_buffs.Clear();
            OnBuffsChanged();
        }

        protected virtual void OnBuffsChanged()
        {
        }

        protected void ClickBuff(otherPlayerbufferStruct buf)
        {
            if (m_onBuffClick != null)
            {
                // The handler gets the buff's id, not its buff_handle.
                m_onBuffClick(buf.id);
            }
        }

        protected virtual void OnDestroy()
        {
            // Unregisters the listener when the component is destroyed.
            Clear();
        }
    }
}
