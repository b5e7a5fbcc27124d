using System.Collections.Generic;
using ConfigData;
using GameLogic;
using UnityEngine;

namespace GameState.Effect
{
    /// <summary>
    /// The state effects running on one creature: buff visuals, fades, the hit flash and effects
    /// enabled by id. One effect runs per slot; a new one in a taken slot stops the old one.
    /// Effects that need updates are updated each frame by the creature until they finish.
    /// </summary>
    public class StateEffectManager : IEntityModule
    {
        private Creature mOwner;
        private bool mEnabled;
        private List<StateEffectBase> mEffects = new List<StateEffectBase>();

        public void OnAwake(Creature owner, bool enabled)
        {
            mOwner = owner;
            mEnabled = enabled;
        }

        public void OnUpdate()
        {
            if (!mEnabled)
                return;
            // Backwards, so an effect removed here does not skip the next one.
            for (int i = mEffects.Count - 1; i >= 0; i--)
            {
                if (i >= mEffects.Count)
                    continue;
                StateEffectBase effect = mEffects[i];
                if (!effect.needUpdate)
                    continue;
                StateUpdateFlag flag = effect.OnUpdate();
                if (flag == StateUpdateFlag.eFinish || flag == StateUpdateFlag.eDeleteSelf)
                {
                    mEffects.Remove(effect);
                    effect.OnRemove();
                }
            }
        }

        public void OnRecycle()
        {
            StopAllEffect();
            mOwner = null;
        }

        /// <summary>
        /// Enables the effect of this id, with its arguments; an effect of this id already running
        /// is kept as it is.
        /// </summary>
        public void EnableEffect(int effectID, int priority, List<int> args = null)
        {
            if (FindEffect(effectID) != null)
                return;
            StateEffectBase effect = new StateEffectBase();
            effect.mID = effectID;
            effect.args0 = args;
            StartEffect(effect);
        }

        public void EnableFadeIn(float duration, bool enable)
        {
            if (!enable)
                return;
            FadeInMaterialModifier effect = new FadeInMaterialModifier();
            effect.SetParams(duration);
            StartEffect(effect);
        }

        public void EnableFadeOut(float duration, bool enable)
        {
            if (!enable)
                return;
            FadeOutMaterialModifier effect = new FadeOutMaterialModifier();
            effect.SetParams(duration);
            StartEffect(effect);
        }

        public void EnableHitFlashEffect()
        {
            StartEffect(new StateEffectFlashColor());
        }

        /// <summary>
        /// Starts the visuals of a buff: its effects play on the creature, and a buff with a
        /// behaviour runs it. Each keeps the buff's handle, so EndBuff stops them.
        /// </summary>
        public void StartBuff(long handle, buffconfig config, bool isNew)
        {
            if (config == null)
                return;
            EndBuff(handle);
            if (config.anyeff_id > 0 || config.headeff > 0 || config.footeff > 0)
            {
                StateEffectBuffEffect visual = new StateEffectBuffEffect();
                visual.mID = config.id;
                visual.m_handle = handle;
                visual.mConfig = config;
                StartEffect(visual);
            }
            if (config.behavior <= 0)
                return;
            StateEffectBehavior effect = new StateEffectBehavior();
            effect.mID = config.id;
            effect.m_handle = handle;
            effect.mBehaviorID = config.behavior;
            StartEffect(effect);
        }

        public void EndBuff(long handle)
        {
            for (int i = mEffects.Count - 1; i >= 0; i--)
            {
                if (i < mEffects.Count && mEffects[i].m_handle == handle && !(mEffects[i] is MaterialModifier))
                    StopEffect(mEffects[i]);
            }
        }

        /// <summary>
        /// Stops the effect of this id (or in this slot) and starts it again on the current body,
        /// as after the creature's model changed. Nothing runs if no such effect is on.
        /// </summary>
        public void RestartEffect(int effectID, bool isCallFromBorn)
        {
            StateEffectBase effect = FindEffect(effectID);
            if (effect == null)
                return;
            effect.OnStop();
            effect.OnStart(mOwner);
        }

        public void StopAllEffect()
        {
            for (int i = mEffects.Count - 1; i >= 0; i--)
            {
                if (i < mEffects.Count)
                    StopEffect(mEffects[i]);
            }
            mEffects.Clear();
        }

        private StateEffectBase FindEffect(int effectID)
        {
            for (int i = 0; i < mEffects.Count; i++)
            {
                StateEffectBase effect = mEffects[i];
                if (effect.mID == effectID || (effect.slotID != 0 && effect.slotID == effectID))
                    return effect;
            }
            return null;
        }

        private void StartEffect(StateEffectBase effect)
        {
            if (mOwner == null)
                return;
            int slot = effect.slotID;
            if (slot != 0)
            {
                for (int i = mEffects.Count - 1; i >= 0; i--)
                {
                    if (i < mEffects.Count && mEffects[i].slotID == slot)
                        StopEffect(mEffects[i]);
                }
            }
            mEffects.Add(effect);
            effect.OnStart(mOwner);
        }

        private void StopEffect(StateEffectBase effect)
        {
            mEffects.Remove(effect);
            effect.OnRemove();
        }
    }
}
