// RT_CoreUi's order line prompt: the quantity and cost of a vendor item being added; pallet-only items take pallets and a pallet price.
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.Orders
{
    public class AddProductVendorItemPrompt : RtDialogForm
    {
        readonly SpinEdit quantity = new SpinEdit { Dock = DockStyle.Fill };
        readonly SpinEdit cost = new SpinEdit { Dock = DockStyle.Fill };
        readonly bool byPallet;

        public AddProductVendorItemPrompt(VendorProductOrderViewModel item)
        {
            byPallet = item.ByPalletOnly;
            Text = "Add " + item.SkuExtended;
            Size = new System.Drawing.Size(400, 210);
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.Controls.Add(new LabelControl { Text = item.Description + (string.IsNullOrEmpty(item.LocationName) ? "" : " → " + item.LocationName), AutoSizeMode = LabelAutoSizeMode.None, Dock = DockStyle.Fill }, 0, 0);
            table.SetColumnSpan(table.GetControlFromPosition(0, 0), 2);
            table.Controls.Add(new LabelControl { Text = byPallet ? $"Pallets ({item.QtyOnPallet:N0} each)" : "Quantity", Anchor = AnchorStyles.Left }, 0, 1);
            table.Controls.Add(quantity, 1, 1);
            table.Controls.Add(new LabelControl { Text = byPallet ? "Pallet price" : "Unit cost", Anchor = AnchorStyles.Left }, 0, 2);
            table.Controls.Add(cost, 1, 2);
            quantity.Value = byPallet ? (item.CaseQty > 0 ? item.CaseQty : 1) : (item.Quantity > 0 ? item.Quantity : 1);
            cost.Value = byPallet ? item.PalletPrice : item.Cost;
            Controls.Add(table);
            table.BringToFront();
            Shown += (s, e) => quantity.Select();
        }

        public decimal Quantity => quantity.Value;
        public decimal UnitCost => byPallet ? 0 : cost.Value;
        public decimal CaseCost => byPallet ? cost.Value : 0;
    }
}
