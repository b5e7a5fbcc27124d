using ActorSystem;
using UnityEngine;
using UnityEngine.UI;

namespace VELNOZO
{
    /// <summary>
    /// Shows a 3D model in the UI: the model stands before the stage's render camera, whose texture
    /// the RawImage shows; Lua sets the model and its weapon by config id.
    /// </summary>
    public class UIModelStage : VELNOZOWidgetBase
    {
        public Camera _RenderCamera;
        public UI3DModel _Model;

        private RawImage m_rawImage;
        private float m_modelScale = 1f;
        private bool m_touchActive;

        public void Init(RawImage rawImage)
        {
            Init(rawImage, 1f);
        }

        /// <summary>Shows the render camera's texture in rawImage; models are set at modelScale.</summary>
        public void Init(RawImage rawImage, float modelScale)
        {
            m_rawImage = rawImage;
            m_modelScale = modelScale;
            if (_RenderCamera != null)
            {
                if (_RenderCamera.targetTexture == null)
                {
                    _RenderCamera.targetTexture = new RenderTexture();
                }
                if (m_rawImage != null)
                {
                    m_rawImage.texture = _RenderCamera.targetTexture;
                }
            }
        }

        /// <summary>Lets a drag on the RawImage turn the model, or not.</summary>
        public void ActiveTouch(bool active)
        {
            m_touchActive = active;
        }

        public void SetMainModel(int modelID)
        {
            SetMainModel(modelID, false);
        }

        /// <summary>Loads body modelID (ModelConfig id) onto the stage; the same id again only with bReload.</summary>
        public void SetMainModel(int modelID, bool bReload)
        {
            if (_Model != null && _Model.modelID == modelID && !bReload)
            {
                return;
            }
            if (_Model == null)
            {
                GameObject go = new GameObject("UI3DModel");
                go.transform.SetParent(transform, false);
                go.transform.localScale = Vector3.one * m_modelScale;
                _Model = go.AddComponent<UI3DModel>();
                _Model.actor = go.AddComponent<Actor>();
            }
            _Model.modelID = modelID;
            _Model.actor.LoadMainAsset(modelID, false);
        }

        /// <summary>Loads attachment id onto body part part (eBodyParts; HP_RH is the weapon) of the model.</summary>
        public void SetWeapon(int part, int id)
        {
            if (_Model != null)
            {
                _Model.actor.LoadAttachment((eBodyParts)part, id, false);
            }
        }

        public void DestroyObj()
        {
            if (_Model != null)
            {
                Destroy(_Model.gameObject);
                _Model = null;
            }
        }
    }
}
