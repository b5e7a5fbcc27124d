/*
 * Fades a creature's body out. OnStart swaps each non-null body renderer to a per-renderer CH_Fade
 * material at _Alpha 1, and each update writes 1 minus the elapsed fraction of _duration. When the
 * fraction passes 1, the effect reports eFinish without restoring anything. The body stays faded
 * until the inherited OnStop calls DOEnd.
 */
using UnityEngine;
using CustomShaders;
using GameLogic;
using ActorSystem;

namespace GameState.Effect
{
    public class FadeOutMaterialModifier : MaterialModifier
    {
        public FadeOutMaterialModifier() { }

        public override void OnStart(Creature c)
        {
            base.OnStart(c);
            mTimePass = 0;
            _thisShader = ShaderManager.Find("Custom/Character/CH_Fade");

            if (_duration > 0)
            {
                _actor.FilterAttachment(eRenderBody.eBody, DOBegin);
            }
        }

        public override StateUpdateFlag OnUpdate()
        {
            // Nothing was collected if _duration was not positive or the shader was missing, so
            // the effect deletes itself at once.
            if (_materials.Count == 0)
            {
                return StateUpdateFlag.eDeleteSelf;
            }

            mTimePass += Time.deltaTime;
            // With _duration 2, t is 0.75 after 1.5 s, which sets alpha to 0.25.
            float t = mTimePass / _duration;
            if (t > 1.0f)
            {
                return StateUpdateFlag.eFinish;
            }
            for (int i = 0; i < _materials.Count; i++)
            {
                Material mat = _materials[i];
                mat.SetFloat(ShaderHelper._Alpha, 1 - t);
            }

            return StateUpdateFlag.eRunning;
        }

        void DOBegin(AttachmentSlot slot)
        {
            if (_thisShader != null)
            {
                 Renderer[] renderers = slot.attachmentBehavior.RendererArray;
                for (int i = 0; i < renderers.Length; ++i)
                {
                    var r = renderers[i];
                    // Null entries are skipped before anything is added. This keeps _renderers and
                    // _oldSharedMaterials index-aligned for DOEnd.
                    if(r==null)
                    {
                        Debug.LogWarningFormat("BodyPart:{0} RendererArray index:{1} is null in in FadeOutMaterialModifier!", slot.BodyPartName,i);
                        continue;
                    }
                   
                    r = renderers[i];
                    _renderers.Add(r);
                    _oldSharedMaterials.Add(r.sharedMaterial);
                    Material mat = r.material;
                    mat.shader = _thisShader;
                    mat.SetFloat(ShaderHelper._Alpha, 1f);
                    _materials.Add(mat);
                    slot.attachmentBehavior.AddScriptCreateAsset(mat);
                }
            }
            else
            {
                UnityEngine.Debug.LogError("Not Exit Custom/Character/CH_Fade");
            }
        }
    }
}
