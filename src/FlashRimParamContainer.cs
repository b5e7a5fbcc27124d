/*
 * Holds four tuning values for a white flash shown on hit: rim power and rim width variations, a
 * duration and a flash amount. Each is set per object through serialized fields and grouped under
 * one inspector heading.
 */
using AdvancedInspector;
using UnityEngine;

public class FlashRimParamContainer:MonoBehaviour
{
    /// <summary>
    /// 闪白边际力度变化量
    /// </summary>
    [SerializeField, Inspect]
    [Group("受击效果设置"), Descriptor(Name = "闪白边缘力度变化量")]
    protected float mFlashRimPowerVariation = 0.0f;
	/// <summary>
	/// 闪白边际宽度变化量
	/// </summary>
	[SerializeField]
    [Group("受击效果设置"), Descriptor(Name = "闪白边缘宽度变化量")]
    protected float mFlashRimWidthVariation = 0.33f;
    /// <summary>
    /// 闪烁持续时间
    /// </summary>
    [SerializeField, Inspect]
    [Group("受击效果设置"), Descriptor(Name = "闪白持续时间")]
    protected float mFlashDuration = 0.3f;
    /// <summary>
    /// 闪烁变化量
    /// </summary>
    [SerializeField, Inspect]
    [Group("受击效果设置"), Descriptor(Name = "闪白程度")]
    protected float mFlashValue = 0.1f;
    

    /// <summary>
    /// Read-only accessors, so other code can read these values but only serialized data sets them.
    /// </summary>
    public float FlashRimPowerVariation { get { return this.mFlashRimPowerVariation; } }
    public float FlashRimWidthVariation { get { return this.mFlashRimWidthVariation; } }
    public float FlashDuration { get { return this.mFlashDuration; } }
    public float FlashValue { get { return this.mFlashValue; } }

   
}
