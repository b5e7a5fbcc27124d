// Stand-in for EasyTouch's Gesture (HedgehogTeam.EasyTouch): what a touch handler is given. There is no input here.
namespace HedgehogTeam.EasyTouch
{
    public class Gesture : BaseFinger
    {
    }
}
