// Stand-in for DOTween's TweenSettingsExtensions: the settings the code chains onto a tween.
namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        /// <summary>Sets what the tween calls when it reaches its end.</summary>
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.m_onComplete = action;
            return t;
        }

        /// <summary>Sets the curve the tween follows from start to end.</summary>
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.m_ease = ease;
            return t;
        }
    }
}
