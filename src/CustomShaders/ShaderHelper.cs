using UnityEngine;

namespace CustomShaders
{
    /// <summary>
    /// Property ids of the game's custom shaders, the shared noise texture of the dissolve and
    /// reappear effects, and the scene shader detail level.
    /// </summary>
    public static class ShaderHelper
    {
        public static readonly int _Color = Shader.PropertyToID("_Color");
        public static readonly int _TintColor = Shader.PropertyToID("_TintColor");
        public static readonly int _Alpha = Shader.PropertyToID("_Alpha");
        public static readonly int _Flash = Shader.PropertyToID("_Flash");
        public static readonly int _DissolvePercent = Shader.PropertyToID("_DissolvePercent");
        public static readonly int _EdgeColor = Shader.PropertyToID("_EdgeColor");
        public static readonly int _EdgeWidth = Shader.PropertyToID("_EdgeWidth");
        public static readonly int _NoiseTex = Shader.PropertyToID("_NoiseTex");

        private static Texture2D s_reappearNoise;

        /// <summary>
        /// The art is missing: a blank texture stands in for it.
        /// </summary>
        public static Texture2D Texture2D_Reapper_Noise
        {
            get
            {
                if (s_reappearNoise == null)
                {
                    s_reappearNoise = new Texture2D();
                    s_reappearNoise.name = "Reappear_Noise";
                }
                return s_reappearNoise;
            }
        }

        /// <summary>
        /// Level 0 limits scene shaders to their simplest LOD; a higher level lifts the limit.
        /// </summary>
        public static void SetSceneShaderDetialLevel(int level)
        {
            Shader.globalMaximumLOD = level <= 0 ? 100 : int.MaxValue;
        }
    }
}
