// Stand-in for Behavior Designer's ExternalBehaviorTree (BehaviorDesigner.Runtime): the tree asset
// loaded from the behaviour bundle.
namespace BehaviorDesigner.Runtime
{
    public class ExternalBehaviorTree : ExternalBehavior
    {
    }
}
