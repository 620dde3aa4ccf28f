/*
 * Carries either a product's quantity picture at one store or a short style summary, depending on
 * which constructor is used. The viewInvStoreQty constructor chooses, row by row, between
 * unit-of-measure quantities and plain ones for stock, transit and defective counts. The
 * three-argument constructor fills only the SKU, the description and StyleItems.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class StyleViewModel : BaseViewModel
    {
        // A product's quantities at one store; a UOM item counts in its UOM figures.
        public StyleViewModel(viewInvStoreQty row)
        {
            Sku = row.Sku;
            SkuExtended = row.SkuExtended;
            Description = row.Description;
            Size1 = row.Size1;
            Size2 = row.Size2;
            Color = row.Color;
            Department = row.Department;
            Category = row.Category;
            // The row's StoreName goes into InvGroupName.
            InvGroupName = row.StoreName;
            Min = row.Min;
            Max = row.Max;
            // For example, IsUOM true with UOMStoreQty 2.5 and StoreQuantity 30 stores 2.5, while
            // IsUOM false stores 30.
            StoreQuantity_Decimal = row.IsUOM ? row.UOMStoreQty : row.StoreQuantity;
            OutboundTransitQty_Decimal = row.IsUOM ? row.UOMOutboundTransitQty : row.OutboundTransitQty;
            InboundTransitQty_Decimal = row.IsUOM ? row.UOMInboundTransitQty : row.InboundTransitQty;
            // Defective follows the same IsUOM rule; the plain value comes from the view's
            // DeffectiveQuantity column.
            Defective = row.IsUOM ? row.UOMDefectiveQty : row.DeffectiveQuantity;
            // On-order and allocated figures are copied without the IsUOM switch used for the
            // quantities above.
            OnOrderQty_Decimal = row.OnOrderQty;
            AllocatedForSo_decimal = row.AllocatedSalesOrderQty;
            AllocatedLayawayQty = row.AllocatedLayawayQty;
            AllocatedTransferQty = row.AllocatedTransferQty;
            AllocatedWebOrderQty = row.AllocatedWebOrderQty;
        }
        // A style of a store: its SKU, description and how many items it has.
        public StyleViewModel(string sku, string description, int styleItems)
        {
            Sku = sku;
            Description = description;
            StyleItems = styleItems;
        }
        public decimal AllocatedForSo_decimal { get => Get<decimal>(); set => Set(value); }
        public int AllocatedLayawayQty { get => Get<int>(); set => Set(value); }
        public int AllocatedTransferQty { get => Get<int>(); set => Set(value); }
        public int AllocatedWebOrderQty { get => Get<int>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public decimal Defective { get => Get<decimal>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public decimal InboundTransitQty_Decimal { get => Get<decimal>(); set => Set(value); }
        public int Max { get => Get<int>(); set => Set(value); }
        public int Min { get => Get<int>(); set => Set(value); }
        public decimal OnOrderQty_Decimal { get => Get<decimal>(); set => Set(value); }
        public decimal OutboundTransitQty_Decimal { get => Get<decimal>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public decimal StoreQuantity_Decimal { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Filled only by the three-argument constructor.
        /// </summary>
        public int StyleItems { get => Get<int>(); set => Set(value); }
    }
}
