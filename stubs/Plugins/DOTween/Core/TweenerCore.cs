// Stand-in for DOTween's TweenerCore: the typed tweener that the shortcuts return. T1 is the animated
// value's type, T2 the end value's, TPlugOptions the plugin's options.
using System;

namespace DG.Tweening.Core
{
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
    {
        internal TweenerCore(float duration, Action onStart, Action<float> apply) : base(duration, onStart, apply)
        {
        }
    }
}
