// Stand-in for AdvancedInspector's GroupAttribute (an editor attribute; no runtime effect).
using System;

namespace AdvancedInspector
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = true)]
    public class GroupAttribute : Attribute
    {
        public string Name;
        public int Priority;

        public GroupAttribute(string name)
        {
            Name = name;
        }

        public GroupAttribute(string name, int priority)
        {
            Name = name;
            Priority = priority;
        }
    }
}
