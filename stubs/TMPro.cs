// Stand-in for TextMeshPro, which cannot be had here: only the text string RandomText writes.
namespace TMPro
{
    public class TextMeshProUGUI
    {
        public string text { get; set; }
    }
}
