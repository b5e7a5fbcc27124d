// Stand-in for DOTween's settings object behind IDOTweenInit: it keeps the capacities.
namespace DG.Tweening
{
    public class DOTweenSettings : IDOTweenInit
    {
        public static int tweenersCapacity = 200;
        public static int sequencesCapacity = 50;

        public IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity)
        {
            DOTweenSettings.tweenersCapacity = tweenersCapacity;
            DOTweenSettings.sequencesCapacity = sequencesCapacity;
            return this;
        }
    }
}
