// Stand-in for UnityEngine.UI.InputField: there is no keyboard; it keeps its text and caret.
namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        public string text { get; set; } = string.Empty;

        public int caretPosition { get; set; }
    }
}
