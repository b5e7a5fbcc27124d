// Stand-in for AdvancedInspector's DescriptorAttribute (an editor attribute; no runtime effect).
using System;

namespace AdvancedInspector
{
    [AttributeUsage(AttributeTargets.All)]
    public class DescriptorAttribute : Attribute
    {
        public string Name;
        public string Comment;
        public string Description;

        public DescriptorAttribute()
        {
        }

        public DescriptorAttribute(string name)
        {
            Name = name;
        }
    }
}
