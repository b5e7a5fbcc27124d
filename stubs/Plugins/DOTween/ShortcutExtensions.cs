// Stand-in for DOTween's ShortcutExtensions: the tweens the code starts on a Transform. Each starts at
// once and runs on the DOTween driver.
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        /// <summary>Moves the world position's y to endValue.</summary>
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            float start = 0f;
            TweenerCore<Vector3, Vector3, VectorOptions> t = new TweenerCore<Vector3, Vector3, VectorOptions>(duration,
                () => start = target.position.y,
                p =>
                {
                    Vector3 pos = target.position;
                    pos.y = Mathf.LerpUnclamped(start, endValue, p);
                    target.position = Snap(pos, snapping);
                });
            return Run(t, target);
        }

        /// <summary>Moves the world position to endValue.</summary>
        public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            Vector3 start = Vector3.zero;
            TweenerCore<Vector3, Vector3, VectorOptions> t = new TweenerCore<Vector3, Vector3, VectorOptions>(duration,
                () => start = target.position,
                p => target.position = Snap(Vector3.LerpUnclamped(start, endValue, p), snapping));
            return Run(t, target);
        }

        /// <summary>
        /// Shakes the local position along punch and back: vibrato swings that fade out over the
        /// duration; a swing against the punch reaches elasticity (0 to 1) of the one with it. The
        /// tween ends where it started.
        /// </summary>
        public static Tweener DOPunchPosition(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f, bool snapping = false)
        {
            Vector3 start = Vector3.zero;
            float back = Mathf.Clamp01(elasticity);
            Tweener t = new Tweener(duration,
                () => start = target.localPosition,
                p =>
                {
                    float wave = Mathf.Sin(p * Mathf.Max(vibrato, 1) * Mathf.PI);
                    if (wave < 0f) wave *= back;
                    target.localPosition = Snap(start + punch * (wave * (1f - p)), snapping);
                });
            t.m_ease = Ease.Linear;
            return Run(t, target);
        }

        private static T Run<T>(T tween, Transform target) where T : Tween
        {
            tween.m_target = target;
            DOTweenComponent.Add(tween);
            return tween;
        }

        private static Vector3 Snap(Vector3 v, bool snapping)
        {
            return snapping ? new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z)) : v;
        }
    }
}
