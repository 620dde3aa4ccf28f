// RT_CoreUi's rich text box for e-mail bodies: the DevExpress RichEditControl, with its text as RichText too and a keyword inserted at the caret.
using DevExpress.XtraRichEdit;

namespace RT_CoreUi.Widgets
{
    public class RtRichTextEdit : RichEditControl
    {
        public string RichText { get => Rtf; set { if (!string.IsNullOrEmpty(value)) Rtf = value; } }

        public void InsertText(string text) => SelectedText = text;
    }
}
