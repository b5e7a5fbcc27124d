/*
 * Keeps a per-GameObject list of effect handles keyed by name and stays registered with
 * GameEffectMgr while alive. Awake registers; OnDestroy unregisters and, by default, stops every
 * held effect through the manager. Name lookups resolve handles through GameEffectMgr.FindEffect.
 * DeleteEffect sleeps a named effect at once, removing its entry, or after a delay, keeping the
 * entry.
 */
using UnityEngine;
using LuaInterface;
using UnityCommon;
using System.Collections;
using System.Collections.Generic;

namespace GameEffects
{
    public class GameEffectHolder : MonoBehaviour
    {
        public struct EffectGUID
        {
            public int handle;
            public string guid;
        }
        /// <summary>
        /// Guards Register and UnRegister so each runs once per registration.
        /// </summary>
        bool IsRegister;
        public List<EffectGUID> mHoldingEffect = new List<EffectGUID>();
        void Awake()
        {
            Register();
        }
        void OnDestroy()
        {
            UnRegister();
        }

        public void Register()
        {
            if (IsRegister)
                return;
            IsRegister = true;
            GameEffectMgr.Instance.AddGameEffectHolder(this);
        }

        /// <summary>
        /// Duplicate names are accepted; lookups take the first entry whose handle still resolves.
        /// </summary>
        public void AddEffect(int h, string name)
        {
            mHoldingEffect.Add(new EffectGUID() {handle = h, guid = name});
        }

        /// <summary>
        /// The delayed path looks the effect up without removing its entry.
        /// </summary>
        public IEnumerator _DeleteEffect(string name, float timeout)
        {
            yield return Yielders.GetWaitForSeconds(timeout);
            EffectObjectBase obj;
            if (GetEffect(name, out obj))
            {
                obj.RequestSleep(true);
            }
        }

        public void DeleteEffect(string name, float timeout = 0.0f)
        {
            if (timeout <= 0.0f)
            {
                EffectObjectBase obj;
                if (GetEffect(name, out obj, true))
                {
                    obj.RequestSleep(true);
                }
            }
            else
            {
                StartCoroutine(_DeleteEffect(name, timeout));
            }
        }

        /// <summary>
        /// Entries whose handle the manager no longer finds are skipped but not removed.
        /// </summary>
        public bool GetEffect(string name, out EffectObjectBase obj, bool remove = false)
        {
            for (int i = 0; i < mHoldingEffect.Count; i++)
            {
                if (mHoldingEffect[i].guid == name)
                {
                    if (GameEffectMgr.Instance.FindEffect(mHoldingEffect[i].handle, out obj))
                    {
                        if (remove)
                        {
                            mHoldingEffect.RemoveAt(i);
                        }
                        return true;
                    }
                }
            }
            obj = null;
            return false;
        }

        /// <summary>
        /// Removes only the first entry with this name and does not touch the effect.
        /// </summary>
        public void RemoveEffect(string name)
        {
            for (int i = 0; i < mHoldingEffect.Count; i++)
            {
                if (mHoldingEffect[i].guid == name)
                {
                    mHoldingEffect.RemoveAt(i);
                    break;
                }
            }
        }

        public void UnRegister(bool stopeffects = true)
        {
            if (!IsRegister)
                return;
            IsRegister = false;
            GameEffectMgr.Instance.RemoveGameEffectHolder(this);

            if (stopeffects)
            {
                // Each held handle is stopped through the manager before the list is cleared.
                foreach (EffectGUID it in mHoldingEffect)
                {
                    GameEffectMgr.Instance.StopEffect(it.handle);
                }
            }
            mHoldingEffect.Clear();
        }

        /// <summary>
        /// Removes only the first list entry with this handle; the effect itself is not stopped
        /// here.
        /// </summary>
        public void StopEffect(int handle)
        {
            for (int i = 0; i < mHoldingEffect.Count; i++)
            {
                if (mHoldingEffect[i].handle == handle)
                {
                    mHoldingEffect.RemoveAt(i);
                    break;
                }
            }
        }

        public void StopAllEffect()
        {
            // Only forgets the entries; the effects keep running.
            mHoldingEffect.Clear();
        }
    }
}
