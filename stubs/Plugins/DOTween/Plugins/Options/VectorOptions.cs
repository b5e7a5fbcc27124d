// Stand-in for DOTween's VectorOptions: the options type of a vector tween. It holds nothing here.
namespace DG.Tweening.Plugins.Options
{
    public struct VectorOptions
    {
    }
}
