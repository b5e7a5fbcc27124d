// Stand-in for TextMesh Pro's TMP_Text: no text rendering; it keeps its text.
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Text : MaskableGraphic
    {
        public virtual string text { get; set; } = string.Empty;
    }
}
