// Stand-in for UnityEngine.Material: nothing is drawn; it keeps its shader and the colours, floats,
// textures and offsets set on it, so a get returns what a set stored.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<int, object> m_properties = new Dictionary<int, object>();

        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader != null ? shader.name : string.Empty;
        }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            foreach (KeyValuePair<int, object> kv in source.m_properties) m_properties[kv.Key] = kv.Value;
        }

        public Shader shader { get; set; }

        /// <summary>A property exists once it has been set: the stand-in has no shader sources.</summary>
        public bool HasProperty(int nameID) { return m_properties.ContainsKey(nameID); }

        public bool HasProperty(string name) { return HasProperty(Shader.PropertyToID(name)); }

        public void SetColor(int nameID, Color value) { m_properties[nameID] = value; }

        public void SetColor(string name, Color value) { SetColor(Shader.PropertyToID(name), value); }

        public Color GetColor(int nameID) { return Get(nameID, Color.white); }

        public void SetFloat(int nameID, float value) { m_properties[nameID] = value; }

        public void SetFloat(string name, float value) { SetFloat(Shader.PropertyToID(name), value); }

        public float GetFloat(int nameID) { return Get(nameID, 0f); }

        public void SetInt(string name, int value) { SetFloat(name, value); }

        public void SetTexture(int nameID, Texture value) { m_properties[nameID] = value; }

        public void SetTextureOffset(string name, Vector2 value) { m_properties[Shader.PropertyToID(name + "_ST")] = value; }

        private T Get<T>(int nameID, T fallback)
        {
            object value;
            return m_properties.TryGetValue(nameID, out value) && value is T ? (T)value : fallback;
        }
    }
}
