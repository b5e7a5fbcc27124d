/*
 * Plays a dissolve on a creature's body. OnStart swaps each renderer in the body attachment slots
 * to its own copy of a material using the CH_Reappear shader. Each update then lowers
 * _DissolvePercent from 1 toward 0 over _duration seconds. SetParams must give a positive duration
 * before OnStart; otherwise no materials are collected and the first update deletes the effect.
 */
using UnityEngine;
using CustomShaders;
using GameLogic;
using ActorSystem;

namespace GameState.Effect
{
    public class DissolveShaderlModifier : MaterialModifier
    {
        /// <summary>
        /// Copied into each swapped material in DOBegin, so changing it after OnStart does not
        /// reach materials already set up.
        /// </summary>
        public Color EdgeColor = Color.white;
        public float EdgeWidth = 0.2f;

        public DissolveShaderlModifier() { }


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
            // The list is empty when the duration was not positive, the shader was missing or no
            // renderers were found; the effect then removes itself.
            if (_materials.Count == 0)
            {
                return StateUpdateFlag.eDeleteSelf;
            }


            mTimePass += Time.deltaTime;
            // Counts down: with _duration 2, t is 0.75 after 0.5 s and reaches 0 at 2 s.
            float t = 1 - (mTimePass / _duration);
            if (t < 0)
            {
                return StateUpdateFlag.eDeleteSelf;
            }
            for (int i = 0; i < _materials.Count; i++)
            {
                Material mat = _materials[i];
                mat.SetFloat(ShaderHelper._DissolvePercent, t);
            }

            return StateUpdateFlag.eRunning;
        }

        /// <summary>
        /// This override only restores the saved materials. It does not go on to the
        /// StateEffectBase stop logic that the inherited OnStop runs.
        /// </summary>
        public override void OnStop()
        {
            DOEnd();

        }

        void DOBegin(AttachmentSlot slot)
        {
            if (_thisShader != null)
            {
                foreach (var r in slot.attachmentBehavior.RendererArray)
                {
                    _renderers.Add(r);
                    _oldSharedMaterials.Add(r.sharedMaterial);
                    // Reading material gives this renderer its own material instance, so the
                    // shader swap below leaves the shared original, saved just above, untouched.
                    Material mat = r.material;
                    mat.shader = _thisShader;
                    mat.SetTexture(ShaderHelper._NoiseTex, ShaderHelper.Texture2D_Reapper_Noise);
                    mat.SetColor(ShaderHelper._EdgeColor, this.EdgeColor);
                    mat.SetFloat(ShaderHelper._EdgeWidth, this.EdgeWidth);
                    mat.SetFloat(ShaderHelper._DissolvePercent, 1f);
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
