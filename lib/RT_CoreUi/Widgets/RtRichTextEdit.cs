// RT_CoreUi's text box for e-mail bodies: a DevExpress MemoEdit whose text is also read and written as its HTML or rich text, with a keyword inserted at the caret.
using DevExpress.XtraEditors;

namespace RT_CoreUi.Widgets
{
    public class RtRichTextEdit : MemoEdit
    {
        public string HtmlText { get => Text; set => Text = value; }

        public string RichText { get => Text; set { if (!string.IsNullOrEmpty(value)) Text = value; } }

        public void InsertText(string text)
        {
            Box.SelectedText = text;
            Commit();
        }
    }
}
