/*
 * Defines per-creature state effects with a start, update and stop lifecycle. StateEffectBase
 * keeps the owning creature and the running and applied flags: OnStart sets them, OnStop clears
 * them, and OnRemove routes through OnStop so subclasses need only override OnStop.
 * StateEffectBehavior starts a behavior on the creature by its ID. StateEffectFlashColor tints the
 * body renderers through material property blocks, then undoes the tint once its duration passes
 * or when it is stopped.
 */
using System;
using System.Collections.Generic;
using GameEffects;
using GameLogic;
using GameState.Effect;
using UnityEngine;
using ActorSystem;

namespace GameState.Effect
{
    public class StateEffectBase
    {
        public int mID;
        public bool mIsRunning;
        protected Creature mCreature;
        protected float mTimePass;

        //for stateDesc redirect
        public long m_handle = 0;

        public List<int> args0 = null;

        public StateEffectBase()
        {
        }
        //特效栏位ID
        public virtual int slotID { get { return 0; } set { } }

        /// <summary>
        /// Base effects report that they need no per-frame update; StateEffectFlashColor overrides
        /// this to true.
        /// </summary>
        public virtual bool needUpdate
        {
            get
            {
                return false;
            }
        }

        //是否已经应用
        public bool mIsApplied;

        public virtual void OnStart(Creature c)
        {
            mCreature = c;
            mIsRunning = true;
            mIsApplied = true;
        }
        /// <summary>
        /// The default update asks for deletion at once, so a subclass that must live across frames
        /// has to override it.
        /// </summary>
        public virtual StateUpdateFlag OnUpdate()
        {
            return StateUpdateFlag.eDeleteSelf;
        }
        public virtual void OnStop()
        {
            mIsRunning = false;
            mIsApplied = false;
        }
        public virtual void OnEnterExitUpdate()
        {
        }
        public virtual bool OnExitUpdate()
        {
            return true;
        }
        /// <summary>
        /// Removal is treated as a stop, so any cleanup placed in an overridden OnStop also runs on
        /// removal.
        /// </summary>
        public virtual void OnRemove()
        {
            OnStop();
        }
    }

    public class StateEffectBehavior : StateEffectBase
    {
        private EffectPtr mEffectPtr = null;
        /// <summary>
        /// Always reports the behavior slot; the setter ignores assignments, so the slot cannot be
        /// changed.
        /// </summary>
        public override int slotID
        {
            get { return (int)ActorSystem.AttachmentSlotID.Behavior; }
            set { }
        }

        public int mBehaviorID;

        public StateEffectBehavior()
        {

        }
        public override bool needUpdate
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The base start must run first so that mCreature is set before the behavior command is
        /// issued with mBehaviorID.
        /// </summary>
        public override void OnStart(Creature c)
        {
            base.OnStart(c);
            mCreature.CommandAny(this.mBehaviorID);
        }
        public override void OnStop()
        {
            if(mEffectPtr != null && mEffectPtr.IsVaild)
            {
                mEffectPtr.Object.RequestSleep();
            }
            base.OnStop();
        }
    }

    public class StateEffectFlashColor : StateEffectBase
    {
        /// <summary>
        /// FlashValue is written to the flash shader property, and Duration is measured in seconds
        /// of accumulated frame time.
        /// </summary>
        public static float FlashValue = 0.75f;
        public static float Duration = 0.25f;

        private float Now = 0;
        private float alpha = 1;
        private int count = 2; // 只是用来平滑的
        private bool pingPong = true;

        public StateEffectFlashColor()
        {
        }
        //特效栏位ID
        public override int slotID { get { return (int)ActorSystem.AttachmentSlotID.Flash; } set { } }

        public override bool needUpdate
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Renderers and property blocks are matched by index, so the two arrays must share length
        /// and order; null renderers are skipped.
        /// </summary>
        protected virtual void FlashBegin(AttachmentSlot slot)
        {
            var array = slot.attachmentBehavior.RendererArray;
            var array2 = slot.attachmentBehavior.materialPropertyBlock;
            for (int j = 0; j < array.Length; j++)
            {
                var renderer = array[j];
                if (renderer == null)
                    continue;
                MaterialPropertyBlock prop = array2[j];
                prop.SetFloat(CustomShaders.ShaderHelper._Flash, FlashValue);
                renderer.SetPropertyBlock(prop);
            }
        }

        protected virtual void FlashEnd(AttachmentSlot slot)
        {
            foreach (var renderer in slot.attachmentBehavior.RendererArray)
            {
                if (renderer == null)
                    continue;
                // 闪白这样恢复一次，后面就不要动了
                renderer.SetPropertyBlock(null);
            }
        }

        public override void OnStart(Creature c)
        {
            base.OnStart(c);

            Now = 0;

            Transform trans = mCreature.ModelRoot;

            // Attachment风格
            c.actor.FilterAttachment(eRenderBody.eBody, FlashBegin);
        }
        /// <summary>
        /// Now accumulates frame time. At 60 frames per second, a 0.25 second Duration is exceeded
        /// after about 16 frames, and then the tint is removed and eFinish is returned. Once the
        /// effect is stopped, the next update only asks for deletion.
        /// </summary>
        public override StateUpdateFlag OnUpdate()
        {
            if (!mIsRunning)
                return StateUpdateFlag.eDeleteSelf;

            Now += Time.deltaTime;
            if (Now > Duration)
            {
                DOStop();
                return StateUpdateFlag.eFinish;
            }
            return StateUpdateFlag.eRunning;

        }

        void DOStop()
        {
            mCreature.actor.FilterAttachment(eRenderBody.eBody, FlashEnd);
        }


        /// <summary>
        /// Clearing the blocks here undoes the tint when the effect is stopped before its duration
        /// ends. If the flash has already finished, this only clears them again.
        /// </summary>
        public override void OnStop()
        {
            DOStop();

            base.OnStop();
        }
    }
}
