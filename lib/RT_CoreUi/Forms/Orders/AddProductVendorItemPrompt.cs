// RT_CoreUi's order line prompt: the quantity and cost of a vendor item being added; pallet-only items take pallets and a pallet price.
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.Orders
{
    /// <summary>
    /// The two public constructors map an order line or a receiving line onto one private
    /// constructor. The chosen mode, pallets or units, decides which cost property returns the
    /// typed value.
    /// </summary>
    public class AddProductVendorItemPrompt : RtDialogForm
    {
        readonly SpinEdit quantity = new SpinEdit { Dock = DockStyle.Fill };
        readonly SpinEdit cost = new SpinEdit { Dock = DockStyle.Fill };
        /// <summary>
        /// Holds the item's pallet-only flag, which decides the labels and which of UnitCost or
        /// CaseCost carries the cost.
        /// </summary>
        readonly bool byPallet;

        /// <summary>
        /// An order line's location name, when it has one, is added to the description after an
        /// arrow. Pallet-only items start from CaseQty and PalletPrice, and other items from
        /// Quantity and Cost.
        /// </summary>
        public AddProductVendorItemPrompt(VendorProductOrderViewModel item)
            : this(item.ByPalletOnly, item.SkuExtended, item.Description + (string.IsNullOrEmpty(item.LocationName) ? "" : " → " + item.LocationName), item.QtyOnPallet,
                  item.ByPalletOnly ? item.CaseQty : item.Quantity, item.ByPalletOnly ? item.PalletPrice : item.Cost)
        {
        }

        // A receiving line: pallets and the pallet's case cost, or units and the unit cost.
        public AddProductVendorItemPrompt(ReceivingDetailViewModel item)
            : this(item.ByPalletOnly, item.VendorItemNum, item.MfgPartNum, item.QtyOnPallet,
                  item.ByPalletOnly ? item.QuantityReceived_Pallet : item.QuantityReceived, item.ByPalletOnly ? item.CaseCost : item.Cost)
        {
        }

        /// <summary>
        /// Builds three rows: the description across both columns, then quantity, then cost.
        /// </summary>
        AddProductVendorItemPrompt(bool byPalletOnly, string name, string description, decimal qtyOnPallet, decimal startQuantity, decimal startCost)
        {
            byPallet = byPalletOnly;
            Text = "Add " + name;
            Size = new System.Drawing.Size(400, 210);
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.Controls.Add(new LabelControl { Text = description, AutoSizeMode = LabelAutoSizeMode.None, Dock = DockStyle.Fill }, 0, 0);
            // The label just placed at cell (0, 0) is fetched back to span both columns, so the
            // description can use the full width.
            table.SetColumnSpan(table.GetControlFromPosition(0, 0), 2);
            // In pallet mode the label shows the units per pallet without decimals; for example, a
            // pallet of 48 reads "Pallets (48 each)".
            table.Controls.Add(new LabelControl { Text = byPallet ? $"Pallets ({qtyOnPallet:N0} each)" : "Quantity", Anchor = AnchorStyles.Left }, 0, 1);
            table.Controls.Add(quantity, 1, 1);
            table.Controls.Add(new LabelControl { Text = byPallet ? "Pallet price" : "Unit cost", Anchor = AnchorStyles.Left }, 0, 2);
            table.Controls.Add(cost, 1, 2);
            // A start quantity of zero or less becomes 1, so the prompt never opens on an empty
            // line.
            quantity.Value = startQuantity > 0 ? startQuantity : 1;
            cost.Value = startCost;
            Controls.Add(table);
            table.BringToFront();
            // Focus goes to the quantity once the form is shown, so the user can type the quantity
            // at once.
            Shown += (s, e) => quantity.Select();
        }

        public decimal Quantity => quantity.Value;
        /// <summary>
        /// Exactly one of UnitCost and CaseCost carries the typed cost, and the other is 0. For
        /// example, a pallet price of 250 gives CaseCost 250 and UnitCost 0.
        /// </summary>
        public decimal UnitCost => byPallet ? 0 : cost.Value;
        public decimal CaseCost => byPallet ? cost.Value : 0;
    }
}
