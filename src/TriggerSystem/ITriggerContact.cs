namespace TriggerSystem
{
    using UnityEngine;

    /// <summary>
    /// Something that can enter a trigger: a position and a radius.
    /// </summary>
    public interface ITriggerContact
    {
        Transform ContactTransform { get; }
        float ContactRadius { get; }
    }
}
