// Stand-in for DOTween's Sequence: a tween made of tweens. The Lua binder registers the type; no line
// of the code builds one.
namespace DG.Tweening
{
    public sealed class Sequence : Tween
    {
        internal Sequence() : base(0f, null, null)
        {
        }
    }
}
