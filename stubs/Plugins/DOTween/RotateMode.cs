// Stand-in for DOTween's RotateMode: the Lua binder registers the type; no line of the code names a value.
namespace DG.Tweening
{
    public enum RotateMode
    {
    }
}
