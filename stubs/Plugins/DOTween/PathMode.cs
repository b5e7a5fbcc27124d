// Stand-in for DOTween's PathMode: the Lua binder registers the type; no line of the code names a value.
namespace DG.Tweening
{
    public enum PathMode
    {
    }
}
