/*
 * Fades an attachment's renderers in and out without stopping: Start records each renderer's tint
 * colour and a fully transparent copy, and Update ping-pongs between the two over Duration
 * seconds.
 */
using ActorSystem;
using AdvancedInspector;
using CustomShaders;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// 透明度渐变动画
/// </summary>

[RequireComponent(typeof(AttachmentBehavior))]
[AdvancedInspector(false)]
public class AttachmentAlphaAnimation : MonoBehaviour
{
    [Inspect]
    public float Duration = 1.0f;

    protected List<MaterialColorInfo> mMaterialInfos = new List<MaterialColorInfo>();

    protected AttachmentBehavior mAttachment;
    protected List<Renderer> rnds = new List<Renderer>();

    private float mLerp;

    #region 材质颜色信息

    public class MaterialColorInfo
    {
        public Material material;

        public Color startColor;
        public Color endColor;
    }

    #endregion 材质颜色信息

    private void Awake()
    {
        mAttachment = GetComponent<AttachmentBehavior>();
    }
    private void Start()
    {
        foreach (Renderer renderer in mAttachment.RendererArray)
        {
            if (renderer == null)
            {
                continue;
            }
            MaterialColorInfo colorInfo = new MaterialColorInfo();
            // Reading renderer.material gives a per-renderer instance, so the fade changes only
            // this renderer and not others that share the material.
            colorInfo.material = renderer.material;
            Color color = renderer.material.GetColor(ShaderHelper._TintColor);
            colorInfo.startColor = color;
            colorInfo.endColor = color;
            colorInfo.endColor.a = 0;
            mMaterialInfos.Add(colorInfo);
        }
    }
    private void Update()
    {
        // Nothing was recorded, so there is nothing to animate.
        if (mMaterialInfos.Count == 0)
        {
            return;
        }

        // PingPong rises from 0 to Duration and back, and dividing maps that to 0..1; with
        // Duration 2 at time 3, PingPong gives 1, so mLerp is 0.5 and alpha is half the start
        // value.
        mLerp = Mathf.PingPong(Time.time, Duration) / Duration;

        for (int i = 0; i < mMaterialInfos.Count; i++)
        {
            MaterialColorInfo colorInfo = mMaterialInfos[i];
            Color colorTo = Color.Lerp(colorInfo.startColor, colorInfo.endColor, mLerp);
            colorInfo.material.SetColor(ShaderHelper._TintColor, colorTo);
        }
    }
}
