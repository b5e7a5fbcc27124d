/*
 * Fades a creature's body in. OnStart makes the actor's GameObject active and swaps each body
 * renderer to a per-renderer CH_Fade material with _Alpha set to 0. Each update then raises _Alpha
 * linearly over _duration seconds. Once the elapsed time passes the duration, DOEnd restores the
 * saved shared materials and the effect deletes itself.
 */
using UnityEngine;
using CustomShaders;
using GameLogic;
using ActorSystem;

namespace GameState.Effect
{
    public class FadeInMaterialModifier : MaterialModifier
    {
        public FadeInMaterialModifier() { }

        public override void OnStart(Creature c)
        {
            base.OnStart(c);
            mTimePass = 0;
            _thisShader = ShaderManager.Find("Custom/Character/CH_Fade");
            // Renderers on an inactive GameObject are not drawn, so the fade would be invisible
            // without activating it.
            if (!_actor.gameObject.activeSelf)
            {
                _actor.gameObject.SetActive(true);
            }
            if (_duration > 0)
            {
                _actor.FilterAttachment(eRenderBody.eBody, DOBegin);
            }
        }

        public override StateUpdateFlag OnUpdate()
        {
            if (_materials.Count == 0)
            {
                return StateUpdateFlag.eDeleteSelf;
            }

            mTimePass += Time.deltaTime;
            // With _duration 0.5, t is 0.5 after 0.25 s. On the update where t first exceeds 1,
            // the originals are restored instead of writing alpha.
            float t = mTimePass / _duration;
            if (t > 1.0f)
            {
                DOEnd();
                return StateUpdateFlag.eDeleteSelf;
            }
            for (int i = 0; i < _materials.Count; i++)
            {
                Material mat = _materials[i];
                mat.SetFloat(ShaderHelper._Alpha, t);
            }

            return StateUpdateFlag.eRunning;
        }


        void DOBegin(AttachmentSlot slot)
        {
            if (_thisShader != null)
            {
                foreach (var r in slot.attachmentBehavior.RendererArray)
                {
                    _renderers.Add(r);
                    _oldSharedMaterials.Add(r.sharedMaterial);
                    Material mat = r.material;
                    mat.shader = _thisShader;
                    mat.SetFloat(ShaderHelper._Alpha, 0f);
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
