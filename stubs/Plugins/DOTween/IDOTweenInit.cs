// Stand-in for DOTween's IDOTweenInit: what DOTween.Init answers.
namespace DG.Tweening
{
    public interface IDOTweenInit
    {
        IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity);
    }
}
