/*
 * Measures the frame rate over fixed windows of real time and picks a low, mid or high performance
 * tier to match. The chosen tier's hit-effect interval is copied into a static field, and its
 * limits on concurrent loads and downloads go to AssetCacheManager. Pause disables the component,
 * which stops Update, and Resume starts a new measurement window.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

using LuaInterface;
using UnityCommon;
using UnityEngine;

using PoolSystem;
using Loaders;
using CustomShaders;
using GameLogic;
using ActorSystem;
using VELNOZO;
using GameState;

namespace Framework
{
    /// <summary>
    /// One performance tier. Update uses TargetFPS as a threshold: the low tier's value is the
    /// level below which it is chosen, and the high tier's value is the level above which it is
    /// chosen.
    /// </summary>
    [System.Serializable]
    public class PerformanceSetting
    {
        [AdvancedInspector.DescriptorAttribute(Name = "目标帧率")]
        [AdvancedInspector.Inspect]
        public short TargetFPS = 60;

        [AdvancedInspector.DescriptorAttribute(Name = "命中特效间隔")]
        [AdvancedInspector.Inspect]
        [AdvancedInspector.Group("特效", 0)]
        public float SkillEffects_CollideEffect_Interval = 0.1f;

        [AdvancedInspector.DescriptorAttribute(Name = "同时加载ab数量")]
        [AdvancedInspector.Inspect]
        [AdvancedInspector.Group("加载", 0)]
        public int LoadHit_Scene_Threshold = 1;

        [AdvancedInspector.DescriptorAttribute(Name = "同时下载ab数量")]
        [AdvancedInspector.Inspect]
        [AdvancedInspector.Group("下载", 0)]
        public int DownloadHit_Scene_Threshold = 1;
    }

    /// <summary>
    /// Serializable override values for one dynamic asset cache group, identified by m_CacheID.
    /// </summary>
    [System.Serializable]
    public class CachedAssetGroupDynamicOverride
    {
        public int m_CacheMAX = 4;
        public float m_TickTime = 0.1f;
        public float m_CullTime = 0.1f;
        public eCachedAssetGroupDynamicID m_CacheID = eCachedAssetGroupDynamicID.eCommon;
    }

    public class PerformanceInterface : UnityCommon.SharedSingletonBehaviour<PerformanceInterface>
    {
        /// <summary>
        /// m_LastInterval is the real time at which the current measurement window began, and
        /// m_Frames counts the frames rendered since then.
        /// </summary>
        float m_LastInterval;
        int m_Frames;
        [AdvancedInspector.DescriptorAttribute(Name = "当前FPS")]
        [AdvancedInspector.Group("设置", 0)]
        public float FPS;

        [AdvancedInspector.DescriptorAttribute(Name = "每N秒检查帧率")]
        [AdvancedInspector.Group("设置", 0)]
        public float UpdateInterval = 5f;

        [UnityEngine.SerializeField]
        [AdvancedInspector.DescriptorAttribute(Name = "1.低效率")]
        [AdvancedInspector.Group("效率分类", 0)]
        public PerformanceSetting LowPerformanceSetting = new PerformanceSetting();

        [UnityEngine.SerializeField]
        [AdvancedInspector.DescriptorAttribute(Name = "2.中效率")]
        [AdvancedInspector.Group("效率分类", 1)]
        public PerformanceSetting MidPerformanceSetting = new PerformanceSetting();

        [UnityEngine.SerializeField]
        [AdvancedInspector.DescriptorAttribute(Name = "3.高效率")]
        [AdvancedInspector.Group("效率分类", 2)]
        public PerformanceSetting HighPerformanceSetting = new PerformanceSetting();

        [AdvancedInspector.DescriptorAttribute(Name = "命中特效间隔")]
        [AdvancedInspector.Inspect]
        [AdvancedInspector.Group("全局配置", 1)]
        public static float SkillEffects_CollideEffect_Interval = 0.1f;

        [AdvancedInspector.DescriptorAttribute(Name = "缓存配置List")]
        [AdvancedInspector.Group("LevelLoadingManager->缓存配置", 2)]
        public List<CachedAssetGroupDynamicOverride> mCachedAssetGroupDynamicOverride = new List<CachedAssetGroupDynamicOverride>();

        /// <summary>
        /// This starts as its own instance, so it never matches one of the three tiers and the
        /// first Apply always goes through.
        /// </summary>
        PerformanceSetting ActivePerformanceSetting = new PerformanceSetting();

        void Apply(PerformanceSetting setting)
        {
            // The comparison is by reference, so applying the tier that is already active does
            // nothing.
            if (ActivePerformanceSetting == setting)
            {
                return;
            }
            ActivePerformanceSetting = setting;

            SkillEffects_CollideEffect_Interval = setting.SkillEffects_CollideEffect_Interval;

            AssetCacheManager mgr = AssetCacheManager.Instance;
            if (mgr != null)
            {
                // Both thresholds are kept at 1 or more, so a tier set to 0 still allows one
                // concurrent load or download.
                mgr.LoadHit_Scene_Threshold = Mathf.Max(setting.LoadHit_Scene_Threshold, 1);
                mgr.DownloadHit_Scene_Threshold = Mathf.Max(setting.DownloadHit_Scene_Threshold, 1);
            }
        }

        public void Pause()
        {
            this.enabled = false;
        }

        /// <summary>
        /// Resetting the counters stops the paused time from being counted in the next frame-rate
        /// window.
        /// </summary>
        public void Resume()
        {
            this.enabled = true;
            //初始化相应数据
            m_Frames = 0;
            m_LastInterval = Time.realtimeSinceStartup;
        }

        protected override void Awake()
        {
            base.Awake();
        }

        public void Update()
        {
            m_Frames++;
            float current = Time.realtimeSinceStartup;
            // A window closes once more than UpdateInterval real seconds have passed. For example,
            // 280 frames over 5 seconds gives 56 FPS. With every TargetFPS at its default of 60,
            // that selects the low tier, anything above 60 selects high, and exactly 60 selects
            // mid.
            if (current > (m_LastInterval + UpdateInterval))
            {
                // FPS
                float fps = m_Frames / (current - m_LastInterval);
                if (fps < LowPerformanceSetting.TargetFPS)
                {
                    Apply(LowPerformanceSetting);
                }
                else if (fps > HighPerformanceSetting.TargetFPS)
                {
                    Apply(HighPerformanceSetting);
                }
                else
                {
                    Apply(MidPerformanceSetting);
                }

                FPS = fps;

                // A new window starts at the current time, whether or not the tier changed.
                m_Frames = 0;
                m_LastInterval = current;
            }
        }
    }
}
