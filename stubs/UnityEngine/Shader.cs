// Stand-in for UnityEngine.Shader: a named shader asset (nothing is drawn), property ids and the
// global keywords.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        private static readonly Dictionary<string, Shader> s_shaders = new Dictionary<string, Shader>();
        private static readonly Dictionary<string, int> s_propertyIds = new Dictionary<string, int>();
        private static readonly HashSet<string> s_keywords = new HashSet<string>();

        /// <summary>Every shader name is known here: the game's shaders ship in its asset bundles.</summary>
        public static Shader Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Shader shader;
            if (!s_shaders.TryGetValue(name, out shader) || shader == null)
            {
                shader = new Shader();
                shader.name = name;
                s_shaders[name] = shader;
            }
            return shader;
        }

        public static int PropertyToID(string name)
        {
            int id;
            if (!s_propertyIds.TryGetValue(name, out id))
            {
                id = s_propertyIds.Count + 1;
                s_propertyIds[name] = id;
            }
            return id;
        }

        public static int globalMaximumLOD { get; set; } = int.MaxValue;

        public static void EnableKeyword(string keyword) { s_keywords.Add(keyword); }

        public static void DisableKeyword(string keyword) { s_keywords.Remove(keyword); }
    }
}
