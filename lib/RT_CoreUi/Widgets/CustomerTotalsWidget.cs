// RT_CoreUi's customer totals panel: a captioned box on the customer screen's tabs.
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace RT_CoreUi.Widgets
{
    public class CustomerTotalsWidget : XtraUserControl
    {
        public CustomerTotalsWidget()
        {
            Controls.Add(new GroupControl { Dock = DockStyle.Fill, Text = "Customer Totals" });
            Size = new Size(195, 146);
        }
    }
}
