// Stand-in for Behavior Designer's TaskStatus (BehaviorDesigner.Runtime.Tasks): a tree's or task's
// state. The game hands it to Lua as an int.
namespace BehaviorDesigner.Runtime.Tasks
{
    public enum TaskStatus
    {
        Inactive,
        Failure,
        Success,
        Running
    }
}
