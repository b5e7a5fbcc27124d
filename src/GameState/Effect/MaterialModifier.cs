/*
 * Base for effects that temporarily replace a creature's body materials. Subclasses fill three
 * index-aligned lists: the renderer, its original shared material and its per-renderer working
 * material. DOEnd puts each original back. SetParams has to supply the duration before OnStart,
 * because subclasses decide there whether to collect renderers.
 */
using UnityEngine;
using CustomShaders;
using GameLogic;
using System.Collections.Generic;

using ActorSystem;

namespace GameState.Effect
{
    public abstract class MaterialModifier : StateEffectBase
    {
       protected float _duration;
        protected Shader _thisShader;
        protected Actor _actor;

		protected List<Renderer> _renderers = new List<Renderer>();
        protected List<Material> _oldSharedMaterials = new List<Material>();
        protected List<Material> _materials = new List<Material>();

        /// <summary>
        /// A fixed slot shared by every material modifier; assignments to it are ignored.
        /// </summary>
        public override int slotID { get { return 1001; } set { } }
        public override bool needUpdate { get { return true; } }

        protected MaterialModifier() { }

         public override void OnStart(Creature c)
        {
            mCreature = c;
            mIsRunning = true;
            _actor = c.actor;
        }

         public virtual void SetParams(float duration)
        {
            _duration = duration;
        }

        public override void OnStop()
        {
            DOEnd();
            base.OnStop();
        }

        protected virtual void DOEnd()
        {
            // Runs only once a subclass has found its shader. Restoring by index relies on the
            // lists having been filled together, and renderers already destroyed are skipped.
            if (_thisShader)
            {
                for (int i = 0; i < _renderers.Count; i++)
                {
                    if(_renderers[i]!=null)
                    _renderers[i].sharedMaterial = _oldSharedMaterials[i];
                }
                _thisShader = null;
                _oldSharedMaterials.Clear();
                _materials.Clear();
                _renderers.Clear();
                _actor = null;
            }
        }
    }

}
