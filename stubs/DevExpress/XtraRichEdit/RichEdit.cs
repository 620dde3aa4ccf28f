// Stand-in for DevExpress.XtraRichEdit (not the vendor's code): a Windows Forms RichTextBox holding plain text,
// with HtmlText bound to the same text.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { PrintLayout, Draft, Simple }
    public enum DocumentLayoutUnit { Document, Twip, Pixel }

    public class RichEditControl : RichTextBox
    {
        public event EventHandler HtmlTextChanged;
        public RichEditViewType ActiveViewType { get; set; }
        public DocumentLayoutUnit LayoutUnit { get; set; }

        public string HtmlText { get => Text; set => Text = value; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            HtmlTextChanged?.Invoke(this, e);
        }
    }
}
