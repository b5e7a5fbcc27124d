using UnityEngine;

namespace CustomShaders
{
    /// <summary>
    /// Finds the game's shaders by name.
    /// </summary>
    public static class ShaderManager
    {
        public static Shader Find(string name)
        {
            return Shader.Find(name);
        }
    }
}
