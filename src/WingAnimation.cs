/*
 * Fades a wing model's colors in and out and, when looping, cycles it through appear, show,
 * disappear and hide phases. SetWing caches every renderer material that has a tint or main color,
 * makes it transparent, converts the phase lengths from milliseconds and starts the appear phase.
 * Update then advances a shared timer, switches phase when each length passes and blends colors
 * only while appearing or disappearing. Without looping, the wing appears once and stays visible.
 */
using UnityEngine;
using ActorSystem;
using System.Collections.Generic;
using CustomShaders;
using ActorAnimator;

public class WingAnimation : MonoBehaviour {

    /// <summary>
    /// Per-material record: the color property used, the original color as endColor and the same
    /// color with zero alpha as startColor.
    /// </summary>
    public class MaterialColorInfo
    {
        public Material material;
        public int nameId;
        public Color startColor;
        public Color endColor;
    }

    enum eWingState
    {
        NONE = 0,
        APPEAR,
        SHOW,
        DISAPPEAR,
        HIDE,
    }


    private float showTime = 0;
    private float hideTime = 0;
    private float appearTime = 0;
    private float disappearTime = 0;
    private float now = 0;
    private bool appear = false;
    private bool disappear = false;
     
    private eWingState wingState = eWingState.NONE;

    /// <summary>
    /// Update does nothing until a SetWing call has got past its component checks.
    /// </summary>
    private bool init = false;

    private ActorAnimControl actorAnimCtrl = null;

    /// <summary>
    /// Makes the enter animation play once per appear phase; it is reset when that phase ends.
    /// </summary>
    private bool isEnter = false;
    private bool loopAnimation = false;

    private int wingId = 0;

    private List<MaterialColorInfo> materialInfos = new List<MaterialColorInfo>();

    void Update()
    {
        if (!init)
        {
            return;
        }
        now += Time.deltaTime;

        switch (wingState)
        {
            case eWingState.APPEAR:
                if (!isEnter)
                {
                    isEnter = true;
                    DoWingEnter();
                }
                if (now > appearTime)
                {
                    // Without looping the state stays APPEAR. Color.Lerp clamps its factor, so
                    // colors hold at endColor once now passes appearTime.
                    if (loopAnimation)
                    {
                        wingState = eWingState.SHOW;
                        now = 0;
                        isEnter = false;
                    }
                }
                break;

            case eWingState.SHOW:
                if (now > showTime)
                {
                    wingState = eWingState.DISAPPEAR;
                    now = 0;
                }
                break;

            case eWingState.DISAPPEAR:
                if (now > disappearTime)
                {
                    wingState = eWingState.HIDE;
                    now = 0;
                }
                break;

            case eWingState.HIDE:
                if (now > hideTime)
                {
                    // The cycle repeats: after hide, the wing appears again and the enter
                    // animation plays again.
                    wingState = eWingState.APPEAR;
                    now = 0;
                }
                break;

            default:
                break;
        }

        // During show and hide no color is written, so the materials keep their last blended
        // value.
        if (wingState == eWingState.APPEAR || wingState == eWingState.DISAPPEAR)
        {
            UpdateRender();
        }
    } 

    void UpdateRender()
    {
        for (int i = 0; i < materialInfos.Count; i++)
        {
            MaterialColorInfo info = materialInfos[i];

            if (wingState == eWingState.APPEAR)
            {
                // For example, appearTime 0.5 s and now 0.25 s gives the midpoint between
                // transparent and the original color.
                Color color = Color.Lerp(info.startColor, info.endColor, now / appearTime);
                info.material.SetColor(info.nameId, color);
            }
            else if (wingState == eWingState.DISAPPEAR)
            {
                // Reverse blend, from the original color toward transparent.
                Color color = Color.Lerp(info.endColor, info.startColor, now / disappearTime);
                info.material.SetColor(info.nameId, color);
            }
        }
    }

    public void SetWing( int wingId , int appearTimeMs = 0, int showTimeMs = 0, int disappearTimeMs = 0, int hideTimeMs = 0, bool loopAnimation = false )
    {
        // A repeated id is ignored, so calling again with the same wing does not restart the
        // animation.
        if (this.wingId == wingId)
        {
            return;
        }

        this.wingId = wingId;

        AttachmentBehavior component = GetComponent<AttachmentBehavior>();
        if (component == null)
        {
            Debug.LogWarningFormat("cant't find commponet <AttachmentBehavior>");
            return;
        }
        actorAnimCtrl = GetComponentInChildren<ActorAnimControl>();
        if (actorAnimCtrl == null)
        {
            Debug.LogWarningFormat("cant't find commponet <ActorAnimControl>");
            return;
        }

        materialInfos.Clear();
        Renderer[] rends = component.RendererArray;
        foreach (Renderer rend in rends)
        {
            // Empty renderer slots are skipped.
            if (rend == null)
            {
                continue;
            }
            for (int n = 0; n < rend.materials.Length; n++)
            {
                MaterialColorInfo info = new MaterialColorInfo();

                Material mat = rend.materials[n];

                // A tint color is preferred over a main color. Materials with neither are left out
                // and never fade.
                if (mat.HasProperty(CustomShaders.ShaderHelper._TintColor))
                {
                    info.nameId = ShaderHelper._TintColor;
                }
                else if (mat.HasProperty(CustomShaders.ShaderHelper._Color))
                {
                    info.nameId = ShaderHelper._Color;
                }
                else
                {
                    continue;
                }

                Color color = mat.GetColor(info.nameId);

                info.material = mat;
                info.startColor = color;
                info.endColor = color;
                // Only alpha differs between start and end. The transparent start is applied at
                // once, so the wing is hidden before the first frame.
                info.startColor.a = 0;
                info.material.SetColor(info.nameId, info.startColor);

                materialInfos.Add(info);
            }
        }

        // Milliseconds become seconds, e.g. 1500 becomes 1.5; with all defaults, every phase has
        // zero length.
        appearTime = appearTimeMs * 0.001f;
        showTime = showTimeMs * 0.001f;
        disappearTime = disappearTimeMs * 0.001f;
        hideTime = hideTimeMs * 0.001f;

        wingState = eWingState.APPEAR;

        this.loopAnimation = loopAnimation;
        // Cleared so a new wing plays its enter animation even if the previous appear had set the
        // flag.
        isEnter = false;
        init = true;
    }


    public void SetEnable(bool value)
    {
        this.gameObject.SetActive(value);
    }


    void DoWingEnter()
    {
        if (actorAnimCtrl)
        {
            actorAnimCtrl.SetAnimationState(10000, true, 1, true);
        }
    }
    void DoWingIdle()
    {
        if (actorAnimCtrl)
        {
            actorAnimCtrl.SetAnimationState(10001, true, 1, true);
        }
    }
}
