// Stand-in for AdvancedInspector's InspectAttribute (an editor attribute; no runtime effect).
using System;

namespace AdvancedInspector
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public class InspectAttribute : Attribute
    {
    }
}
