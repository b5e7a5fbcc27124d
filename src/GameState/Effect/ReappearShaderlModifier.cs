/*
 * Makes a creature's body reappear through a dissolve, the reverse of DissolveShaderlModifier's
 * curve. OnStart gives each non-null body renderer its own CH_Reappear material, setting the noise
 * texture, edge colour and edge width and starting _DissolvePercent at 0. Each update raises
 * _DissolvePercent toward 1 over _duration seconds. When the elapsed fraction passes 1, DOEnd
 * restores the saved shared materials and the effect reports eFinish.
 */
using UnityEngine;
using CustomShaders;
using GameLogic;
using System.Collections.Generic;
using ActorSystem;

namespace GameState.Effect
{
    public class ReappearShaderlModifier : MaterialModifier
    {
        /// <summary>
        /// Copied into each material in DOBegin, so later changes do not reach materials already
        /// set up.
        /// </summary>
        public Color EdgeColor = Color.white;
        public float EdgeWidth = 0.2f;

        public ReappearShaderlModifier() { }


        public override void OnStart(Creature c)
        {
            base.OnStart(c);
            _thisShader = ShaderManager.Find("Custom/Character/CH_Reappear");
            if (_duration > 0)
            {
                _actor.FilterAttachment(eRenderBody.eBody, DOBegin);
            }
        }


        public override StateUpdateFlag OnUpdate()
        {
            if (_materials.Count == 0)
            {
                // The list is empty when the duration was not positive, the shader was missing or
                // every renderer was null; the effect then removes itself.
                return StateUpdateFlag.eDeleteSelf;
            }

            mTimePass += Time.deltaTime;
			// With _duration 0.8, t is 0.25 after 0.2 s and first exceeds 1 just past 0.8 s.
			float t =  mTimePass / _duration;
			if (t > 1.0f)
			{
				DOEnd();
				return StateUpdateFlag.eFinish;
			}

			for (int i = 0; i < _materials.Count; i++)
            {
                Material mat = _materials[i];
                mat.SetFloat(ShaderHelper._DissolvePercent, t);
            }

            return StateUpdateFlag.eRunning;
        }

        /// <summary>
        /// This override only restores the materials. Unlike the inherited OnStop, it does not go
        /// on to StateEffectBase.OnStop.
        /// </summary>
        public override void OnStop()
        {
            DOEnd();

        }

        void DOBegin(AttachmentSlot slot)
        {
            if (_thisShader != null)
            {
                 Renderer[] renderers = slot.attachmentBehavior.RendererArray;
                for(int i = 0; i < renderers.Length; ++i)
                {
                    var r = renderers[i];
                    // Null entries are skipped with a warning before any list is touched, so the
                    // three lists stay index-aligned.
                    if(r==null)
                    {
                         Debug.LogWarningFormat("BodyPart:{0} RendererArray index:{1} is null in ReappearShaderlModifier!", slot.BodyPartName,i);
                        continue;
                    }
                    r = renderers[i];
                    _renderers.Add(r);
                    _oldSharedMaterials.Add(r.sharedMaterial);
                    // The per-renderer instance gets the shader swap; the shared material saved
                    // above is left as it was for DOEnd.
                    Material mat = r.material;
                    mat.shader = _thisShader;
                    mat.SetTexture(ShaderHelper._NoiseTex, ShaderHelper.Texture2D_Reapper_Noise);
                    mat.SetColor(ShaderHelper._EdgeColor, this.EdgeColor);
                    mat.SetFloat(ShaderHelper._EdgeWidth, this.EdgeWidth);
                    mat.SetFloat(ShaderHelper._DissolvePercent,0f);
                    _materials.Add(mat);

                    slot.attachmentBehavior.AddScriptCreateAsset(mat);
                }
            }
            else
            {
                UnityEngine.Debug.LogError("Not Exit Custom/Character/CH_Reappear");
            }
        }

    }
}
