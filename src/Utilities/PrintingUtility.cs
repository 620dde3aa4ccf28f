using DevExpress.XtraPrinting;
using System.Drawing;

namespace HeadOffice2_5.Utilities;

/// <summary>
/// Page header and footer of the printed pivot grids.
/// </summary>
public static class PrintingUtility
{
    /// <summary>
    /// Puts the text (one line or several) in the middle of the page header, bold at the given
    /// size. The header and footer of the link are used when it has them, else new ones.
    /// </summary>
    public static PageHeaderFooter BuildPivotHeaderFooter(object pageHeaderFooter, string text, int fontSize = 14)
    {
        PageHeaderFooter headerFooter = pageHeaderFooter as PageHeaderFooter ?? new PageHeaderFooter();
        headerFooter.Header.Content.Clear();
        headerFooter.Header.Content.AddRange(new[] { string.Empty, text ?? string.Empty, string.Empty });
        headerFooter.Header.Font = new Font("Tahoma", fontSize, FontStyle.Bold);
        headerFooter.Header.LineAlignment = BrickAlignment.Center;
        return headerFooter;
    }
}
