// Stand-in for UnityEngine.UI.InputField: there is no keyboard; it keeps its text and caret.
namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
        public string text { get; set; } = string.Empty;

        public int caretPosition { get; set; }
    }
}
