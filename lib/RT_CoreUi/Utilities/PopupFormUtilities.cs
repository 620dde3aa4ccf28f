// RT_CoreUi's popup sizing: a size that is a share of the primary screen's working area.
using System.Drawing;
using System.Windows.Forms;

namespace RT_CoreUi.Utilities
{
    public static class PopupFormUtilities
    {
        public static Size GetPopupFormScreenSize(decimal widthShare, decimal heightShare)
        {
            var area = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            return new Size((int)(area.Width * widthShare), (int)(area.Height * heightShare));
        }
    }
}
