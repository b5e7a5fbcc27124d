// Stand-in for DOTween's DOTweenAnimation: the editor-set animation component. The Lua binder
// registers the type; no line of the code uses a member.
using DG.Tweening.Core;

namespace DG.Tweening
{
    public class DOTweenAnimation : ABSAnimationComponent
    {
    }
}
