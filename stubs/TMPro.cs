// Stand-in for TextMesh Pro's input validator, not the package itself: an input field hands each typed
// character to Validate, which may change the text and the caret position, and refuses it with (char)0.
namespace TMPro
{
    public abstract class TMP_InputValidator
    {
        public abstract char Validate(ref string text, ref int pos, char ch);
    }
}
