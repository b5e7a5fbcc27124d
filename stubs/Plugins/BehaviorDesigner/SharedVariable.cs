// Stand-in for Behavior Designer's SharedVariable (BehaviorDesigner.Runtime): a named value of a tree.
namespace BehaviorDesigner.Runtime
{
    public class SharedVariable
    {
        private object m_value;

        public SharedVariable(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public object GetValue()
        {
            return m_value;
        }

        public void SetValue(object value)
        {
            m_value = value;
        }
    }
}
