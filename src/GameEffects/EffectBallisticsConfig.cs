using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace GameEffects
{
    /// <summary>
    /// The flight of a skill's missiles: one path for each missile of a volley (its points from
    /// the start, whether it turns with its way, its easing), the movement that flies it, and two
    /// lengths some movements read (an attached effect takes them as its damping). Configs are
    /// found by the id a skill action names.
    /// </summary>
    public class EffectBallisticsConfig
    {
        public class Path
        {
            public List<Vector3> Points = new List<Vector3>();
            public bool IsRotated;
            public Ease EaseFunc = Ease.Unset;
        }

        private static Dictionary<int, EffectBallisticsConfig> sConfigs = new Dictionary<int, EffectBallisticsConfig>();

        public int id;
        public EffectMoveType MoveType = EffectMoveType.eEffectMovePath;
        public List<Path> Paths = new List<Path>();
        public float ZMaxLength;
        public float ZMinLength;

        /// <summary>
        /// Null for an id no config was loaded for.
        /// </summary>
        public static EffectBallisticsConfig Get(int id)
        {
            EffectBallisticsConfig config;
            sConfigs.TryGetValue(id, out config);
            return config;
        }
    }
}
