// Stand-in for AdvancedInspector's InspectorCollapsibleAttribute (an editor attribute; no runtime effect).
using System;

namespace AdvancedInspector
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class InspectorCollapsibleAttribute : Attribute
    {
    }
}
