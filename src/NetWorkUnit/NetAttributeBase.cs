/*
 * Stores an entity's numeric and string attributes and tells listeners when they change. Every
 * numeric setter goes through SetBits, which writes one or two slots and then either raises the
 * change through Raise or queues a PendingChange holding the old value. SetString follows the same
 * pattern for strings. DoneAttrChange drains that queue, reading each key's current value, and
 * raises at most one event per key. After setting values with bNotify false, callers must call
 * DoneAttrChange, or those changes are never announced.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace NetWorkUnit
{
    /// <summary>
    /// Attribute record keyed by int. Numbers live in 32-bit slots: a long or ulong takes its key
    /// and the next one (low half first), a float is kept by its bits, a byte in the low 8 bits.
    /// Strings have their own keys. A set with bNotify raises the change event at once; a set
    /// without it is remembered and its event raised by DoneAttrChange, so a batch of values
    /// reaches the listeners only when it is complete.
    /// </summary>
    public class NetAttributeBase
    {
        public delegate void OnIntChangeEVT(int key, int newvalue, int oldvalue);
        public delegate void OnUIntChangeEVT(int key, uint newvalue, uint oldvalue);
        public delegate void OnLongChangeEVT(int key, long newvalue, long oldvalue);
        public delegate void OnUlongChangeEVT(int key, ulong newvalue, ulong oldvalue);
        public delegate void OnStringChangeEVT(int key, string newvalue, string oldvalue);
        public delegate void OnFloatChangeEVT(int key, float newvalue, float oldvalue);

        /// <summary>
        /// These are plain delegate fields, not events, so assigning with = replaces every
        /// listener, and Clear sets them all to null.
        /// </summary>
        public OnIntChangeEVT OnIntChangeEvent;
        public OnUIntChangeEVT OnUIntChangeEvent;
        public OnLongChangeEVT OnLongChangeEvent;
        public OnUlongChangeEVT OnUlongChangeEvent;
        public OnStringChangeEVT OnStringChangeEvent;
        public OnFloatChangeEVT OnFloatChangeEvent;

        /// <summary>
        /// Decides both which event fires and whether the value spans one slot or two. Bytes are
        /// stored as eUInt, so byte changes arrive on OnUIntChangeEvent.
        /// </summary>
        enum eValueKind
        {
            eInt,
            eUInt,
            eLong,
            eULong,
            eString,
            eFloat,
        }

        /// <summary>
        /// Holds one deferred change: oldBits for numbers or oldString for strings. The new value
        /// is not stored here and is read only when DoneAttrChange runs.
        /// </summary>
        struct PendingChange
        {
            public int key;
            public eValueKind kind;
            public ulong oldBits;
            public string oldString;
        }

        protected Dictionary<int, uint> mSlots = new Dictionary<int, uint>();
        protected Dictionary<int, string> mStrings = new Dictionary<int, string>();
        List<PendingChange> mPending = new List<PendingChange>();

        public NetAttributeBase()
        {
        }

        /// <summary>
        /// TryGetValue leaves v at 0 when the key is absent, so unset keys read as zero instead of
        /// failing.
        /// </summary>
        uint GetSlot(int key)
        {
            uint v;
            mSlots.TryGetValue(key, out v);
            return v;
        }

        /// <summary>
        /// Joins two slots, with the low half at key: key 10 holding 0x1 and key 11 holding 0x2
        /// gives 0x200000001.
        /// </summary>
        ulong GetBits64(int key)
        {
            return GetSlot(key) | ((ulong)GetSlot(key + 1) << 32);
        }

        /// <summary>
        /// A long at key k also occupies k+1, so writing another value at k+1 changes the upper
        /// half of that long.
        /// </summary>
        void SetBits(int key, eValueKind kind, ulong bits, bool bNotify)
        {
            bool wide = kind == eValueKind.eLong || kind == eValueKind.eULong;
            ulong old = wide ? GetBits64(key) : GetSlot(key);
            mSlots[key] = (uint)bits;
            if (wide)
            {
                mSlots[key + 1] = (uint)(bits >> 32);
            }
            if (bNotify)
            {
                // Setting an equal value raises nothing. Floats are compared by their bits, so
                // changing 0.0 to -0.0 raises an event.
                if (old != bits)
                {
                    Raise(key, kind, bits, old, null, null);
                }
            }
            else
            {
                mPending.Add(new PendingChange { key = key, kind = kind, oldBits = old });
            }
        }

        void Raise(int key, eValueKind kind, ulong bits, ulong old, string str, string oldStr)
        {
            switch (kind)
            {
                case eValueKind.eInt:
                    // The double cast keeps the low 32 bits as a signed value, so bits 0xFFFFFFFF
                    // arrive as -1.
                    if (OnIntChangeEvent != null) OnIntChangeEvent(key, (int)(uint)bits, (int)(uint)old);
                    break;
                case eValueKind.eUInt:
                    if (OnUIntChangeEvent != null) OnUIntChangeEvent(key, (uint)bits, (uint)old);
                    break;
                case eValueKind.eLong:
                    if (OnLongChangeEvent != null) OnLongChangeEvent(key, (long)bits, (long)old);
                    break;
                case eValueKind.eULong:
                    if (OnUlongChangeEvent != null) OnUlongChangeEvent(key, bits, old);
                    break;
                case eValueKind.eFloat:
                    if (OnFloatChangeEvent != null) OnFloatChangeEvent(key, BitConverter.Int32BitsToSingle((int)(uint)bits), BitConverter.Int32BitsToSingle((int)(uint)old));
                    break;
                case eValueKind.eString:
                    if (OnStringChangeEvent != null) OnStringChangeEvent(key, str, oldStr);
                    break;
            }
        }

        /// <summary>
        /// Raises the events of the values set without notification since the last call, each
        /// with the value it had before the batch, and only where the value changed.
        /// </summary>
        public void DoneAttrChange()
        {
            if (mPending.Count == 0)
            {
                return;
            }
            // The queue is swapped out before any event fires. Values a listener sets with bNotify
            // false therefore go into the new list for a later call.
            List<PendingChange> pending = mPending;
            mPending = new List<PendingChange>();
            HashSet<int> done = new HashSet<int>();
            for (int i = 0; i < pending.Count; ++i)
            {
                PendingChange c = pending[i];
                // The first entry for a key wins, and since it is the oldest it holds the value
                // from before the batch. String keys are stored as ~key so they don't collide with
                // numeric keys: string key 5 becomes -6. All numeric kinds share one entry per
                // key.
                if (!done.Add(c.kind == eValueKind.eString ? ~c.key : c.key))
                {
                    continue;
                }
                if (c.kind == eValueKind.eString)
                {
                    // Reads the value now, so the event carries the final one: setting "a" then
                    // "b" over null gives a single event with "b" and null.
                    string now = GetString(c.key);
                    if (now != c.oldString)
                    {
                        Raise(c.key, c.kind, 0, 0, now, c.oldString);
                    }
                    continue;
                }
                bool wide = c.kind == eValueKind.eLong || c.kind == eValueKind.eULong;
                ulong bits = wide ? GetBits64(c.key) : GetSlot(c.key);
                // A value that went from 3 to 7 and back to 3 within the batch raises nothing.
                if (bits != c.oldBits)
                {
                    Raise(c.key, c.kind, bits, c.oldBits, null, null);
                }
            }
        }

        /// <summary>
        /// True when the key has been given a value.
        /// </summary>
        bool Guard(int key, bool isString)
        {
            if (isString ? mStrings.ContainsKey(key) : mSlots.ContainsKey(key))
            {
                return true;
            }
            Debug.LogWarningFormat("{0}: attribute {1} has no value", GetType().Name, key);
            return false;
        }

        public int GetInt(int key)
        {
            return (int)GetSlot(key);
        }

        public void SetInt(int key, int value, bool bNotify = true)
        {
            SetBits(key, eValueKind.eInt, (uint)value, bNotify);
        }

        public byte GetByte(int key)
        {
            // Keeps only the low 8 bits, so a slot holding 0x1FF reads as 255.
            return (byte)GetSlot(key);
        }

        public void SetByte(int key, byte value, bool bNotify = true)
        {
            SetBits(key, eValueKind.eUInt, value, bNotify);
        }

        public uint GetUInt(int key)
        {
            return GetSlot(key);
        }

        public void SetUInt(int key, uint value, bool bNotify = true)
        {
            SetBits(key, eValueKind.eUInt, value, bNotify);
        }

        public long GetLong(int key)
        {
            return (long)GetBits64(key);
        }

        public void SetLong(int key, long value, bool bNotify = true)
        {
            // The cast keeps the bits, so -1 fills both slots with 0xFFFFFFFF.
            SetBits(key, eValueKind.eLong, (ulong)value, bNotify);
        }

        public ulong GetULong(int key)
        {
            return GetBits64(key);
        }

        public void SetULong(int key, ulong value, bool bNotify = true)
        {
            SetBits(key, eValueKind.eULong, value, bNotify);
        }

        public float GetFloat(int key)
        {
            return BitConverter.Int32BitsToSingle((int)GetSlot(key));
        }

        public void SetFloat(int key, float value, bool bNotify = true)
        {
            SetBits(key, eValueKind.eFloat, (uint)BitConverter.SingleToInt32Bits(value), bNotify);
        }

        public string GetString(int key)
        {
            string v;
            mStrings.TryGetValue(key, out v);
            return v;
        }

        public void SetString(int key, string value, bool bNotify = true)
        {
            // A null value is stored too, so the key then counts as set. Storing null over an
            // unset key raises nothing, since the old and new values are both null.
            string old = GetString(key);
            mStrings[key] = value;
            if (bNotify)
            {
                if (old != value)
                {
                    Raise(key, eValueKind.eString, 0, 0, value, old);
                }
            }
            else
            {
                mPending.Add(new PendingChange { key = key, kind = eValueKind.eString, oldString = old });
            }
        }

        /// <summary>
        /// The guarded getters read like the plain ones but warn when the key was never set.
        /// </summary>
        public int GetIntGuard(int key)
        {
            return Guard(key, false) ? GetInt(key) : 0;
        }

        public uint GetUIntGuard(int key)
        {
            return Guard(key, false) ? GetUInt(key) : 0u;
        }

        public long GetLongGuard(int key)
        {
            // Checks only key, not key+1, which holds the upper half.
            return Guard(key, false) ? GetLong(key) : 0L;
        }

        public ulong GetULongGuard(int key)
        {
            return Guard(key, false) ? GetULong(key) : 0UL;
        }

        public string GetStringGuard(int key)
        {
            // A key that was set to null passes the guard and still returns null.
            return Guard(key, true) ? GetString(key) : null;
        }

        /// <summary>
        /// Drops every value, the batch not yet announced and the listeners.
        /// </summary>
        protected void Clear()
        {
            // Values, queue and listeners are all dropped together. After Clear, DoneAttrChange
            // raises nothing, and no earlier subscriber hears later changes.
            mSlots.Clear();
            mStrings.Clear();
            mPending.Clear();
            OnIntChangeEvent = null;
            OnUIntChangeEvent = null;
            OnLongChangeEvent = null;
            OnUlongChangeEvent = null;
            OnStringChangeEvent = null;
            OnFloatChangeEvent = null;
        }
    }
}
