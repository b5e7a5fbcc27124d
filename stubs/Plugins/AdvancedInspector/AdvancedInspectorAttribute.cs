// Stand-in for AdvancedInspector's class attribute (an editor attribute; no runtime effect).
using System;

namespace AdvancedInspector
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class AdvancedInspectorAttribute : Attribute
    {
        public bool InspectDefaultItems;

        public AdvancedInspectorAttribute()
        {
        }

        public AdvancedInspectorAttribute(bool inspectDefaultItems)
        {
            InspectDefaultItems = inspectDefaultItems;
        }
    }
}
