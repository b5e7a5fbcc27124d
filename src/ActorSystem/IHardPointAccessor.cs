using UnityEngine;

namespace ActorSystem
{
    /// <summary>
    /// Finds a named hang point (bone or node) of a model.
    /// </summary>
    public interface IHardPointAccessor
    {
        bool GetHardPoint(string name, out Transform node, bool findAll, bool logError);
    }
}
