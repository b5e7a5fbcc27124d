// Stand-in for UnityEngine.ParticleSystem (registered for Lua by LuaBinder): no particles.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
    }
}
