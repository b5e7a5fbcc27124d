// Stand-in for DOTween's TweenCallback: what a tween calls back, such as on completion.
namespace DG.Tweening
{
    public delegate void TweenCallback();
}
