// Stand-in for DOTween's Ease: the ease curves the code names. Unset takes the default curve.
namespace DG.Tweening
{
    public enum Ease
    {
        Unset,
        Linear,
        OutQuad
    }
}
