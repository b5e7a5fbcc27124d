// Stand-in for UnityEngine.UI.Text: no drawing; it keeps its text.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        public virtual string text { get; set; } = string.Empty;
    }
}
