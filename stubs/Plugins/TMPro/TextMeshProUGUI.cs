// Stand-in for TextMesh Pro's TextMeshProUGUI, the UI text component.
namespace TMPro
{
    public class TextMeshProUGUI : TMP_Text
    {
    }
}
