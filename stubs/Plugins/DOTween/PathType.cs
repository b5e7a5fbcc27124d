// Stand-in for DOTween's PathType: the Lua binder registers the type; no line of the code names a value.
namespace DG.Tweening
{
    public enum PathType
    {
    }
}
