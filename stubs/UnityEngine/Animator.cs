// Stand-in for UnityEngine.Animator: plays nothing; it keeps its enabled flag.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
    }
}
