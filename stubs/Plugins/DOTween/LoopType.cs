// Stand-in for DOTween's LoopType: the Lua binder registers the type; no line of the code names a value.
namespace DG.Tweening
{
    public enum LoopType
    {
    }
}
