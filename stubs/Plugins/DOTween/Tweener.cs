// Stand-in for DOTween's Tweener: a tween that animates one value from its start to its end.
using System;

namespace DG.Tweening
{
    public class Tweener : Tween
    {
        internal Tweener(float duration, Action onStart, Action<float> apply) : base(duration, onStart, apply)
        {
        }
    }
}
