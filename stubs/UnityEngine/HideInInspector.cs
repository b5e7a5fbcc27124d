// Stand-in for UnityEngine.HideInInspector (an editor attribute).
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Event)]
    public sealed class HideInInspector : Attribute
    {
    }
}
