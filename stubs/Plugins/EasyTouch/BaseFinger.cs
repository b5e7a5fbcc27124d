// Stand-in for EasyTouch's BaseFinger (HedgehogTeam.EasyTouch): the base of Gesture, a finger's
// state. The Lua binder registers the type; there is no input here.
namespace HedgehogTeam.EasyTouch
{
    public class BaseFinger
    {
    }
}
