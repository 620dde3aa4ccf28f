// RT_CoreUi's font helper: gives an editor (and what it holds) the font family named, keeping its size and style; a family this machine lacks changes nothing.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Utilities
{
    public static class FontUtility
    {
        public static void SetDefaultFont(Control control, string fontFamily)
        {
            if (string.IsNullOrWhiteSpace(fontFamily) || !FontFamily.Families.Any(f => f.Name.Equals(fontFamily.Trim(), System.StringComparison.OrdinalIgnoreCase))) return;
            control.Font = new Font(fontFamily.Trim(), control.Font.Size, control.Font.Style);
        }
    }
}
