// Stand-in for Behavior Designer's BehaviorTree (BehaviorDesigner.Runtime): the behaviour tree
// component; all it does is in Behavior.
namespace BehaviorDesigner.Runtime
{
    public class BehaviorTree : Behavior
    {
    }
}
