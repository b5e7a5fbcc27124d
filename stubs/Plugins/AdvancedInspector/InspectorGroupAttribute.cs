// Stand-in for AdvancedInspector's InspectorGroupAttribute (an editor attribute; no runtime effect).
using System;

namespace AdvancedInspector
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class InspectorGroupAttribute : Attribute
    {
        public string Name;
        public int Priority;

        public InspectorGroupAttribute(string name, int priority)
        {
            Name = name;
            Priority = priority;
        }
    }
}
