// Stand-in for DOTween's ABSAnimationComponent: the base of DOTween's animation components. The Lua
// binder registers the type; no line of the code uses a member.
using UnityEngine;

namespace DG.Tweening.Core
{
    public abstract class ABSAnimationComponent : MonoBehaviour
    {
    }
}
