/*
 * Represents one line on a receiving screen, built either from a stored ReceivingDetail or from a
 * purchase order line about to be received. SetFreightAndDiscountSpread works out this line's
 * per-unit share of the document's freight and discount, and the cost after them, from Cost and
 * QuantityReceived. ToPOCO then packs the line for saving. It takes the quantities and costs from
 * this model, and the prices, notes and spread percentages from the stored Entity when there is
 * one.
 */
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class ReceivingDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// Keeps the stored row in Entity so that ToPOCO can read its unit-of-measure quantity,
        /// spread percents, prices, notes and comment. The spread amounts start from the stored
        /// values.
        /// </summary>
        public ReceivingDetailViewModel(ReceivingDetail receivingDetail, string costFormatString, PrinterLayout printerLayout, bool employeeHasPermission)
        {
            Cost = receivingDetail.Cost;
            DiscountSpreadAmount = receivingDetail.DiscountSpreadAmount;
            FreightSpreadAmount = receivingDetail.FreightSpreadAmount;
            MfgPartNum = receivingDetail.MfgPartNum;
            ProductId = receivingDetail.ProductId;
            VendorItemNum = receivingDetail.VendorItemNum;
            CostFormatString = costFormatString;
            PrinterLayout = printerLayout;
            EmployeeHasPermission = employeeHasPermission;
            Entity = receivingDetail;
            ProductVendorId = receivingDetail.ProductVendorId;
            PurchaseOrderDetailId = receivingDetail.PurchaseOrderDetailId;
        }
        // A line to receive against a purchase order line: what was ordered and what came before.
        public ReceivingDetailViewModel(viewPurchaseOrdersFullDetail orderLine, string costFormatString, PrinterLayout printerLayout, bool employeeHasPermission)
        {
            ProductId = orderLine.PODProductId;
            ProductVendorId = orderLine.PODProductVendorId;
            PurchaseOrderDetailId = orderLine.PODId;
            Cost = orderLine.PODCost;
            // The cast narrows the ordered quantity to the int this model uses.
            OrderQuantity = (int)orderLine.PODQuantity;
            PreviousReceived = orderLine.PODQtyReceivied;
            CostFormatString = costFormatString;
            PrinterLayout = printerLayout;
            EmployeeHasPermission = employeeHasPermission;
        }
        // The line as the receiving save works it through: this screen's figures over its stored row.
        public ReceivingDetailPOCO ToPOCO() => new ReceivingDetailPOCO
        {
            ProductId = ProductId,
            ProductVendorId = ProductVendorId,
            PurchaseOrderDetailId = PurchaseOrderDetailId == 0 ? (long?)null : PurchaseOrderDetailId,
            OrderQuantity = OrderQuantity,
            QuantityReceived = QuantityReceived,
            UOMQuantityReceived = Entity?.UOMQuantity ?? 0,
            TotalQtyReceived = QuantityReceived,
            Cost = Cost,
            FreightSpreadAmount = FreightSpreadAmount,
            FreightSpreadPercent = Entity?.FreightSpreadPercent ?? 0,
            DiscountSpreadAmount = DiscountSpreadAmount,
            DiscountSpreadPercent = Entity?.DiscountSpreadPercent ?? 0,
            IsVariablePrice = Entity?.IsVariablePrice ?? false,
            NewPrice = Entity?.CalculatedPrice ?? 0,
            PriceUpdated = Entity != null && Entity.CalculatedPrice != Entity.OrigCalculatedPrice,
            Notes = Entity?.Notes,
            Comment = Entity?.Comment
        };
        public bool ByPalletOnly { get => Get<bool>(); set => Set(value); }
        public decimal CaseCost { get => Get<decimal>(); set => Set(value); }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Set only by SetFreightAndDiscountSpread; no constructor fills it.
        /// </summary>
        public decimal CostAfterFreightAndDiscount { get => Get<decimal>(); set => Set(value); }
        public string CostFormatString { get => Get<string>(); set => Set(value); }
        public decimal DiscountSpreadAmount { get => Get<decimal>(); set => Set(value); }
        public bool EmployeeHasPermission { get => Get<bool>(); set => Set(value); }
        /// <summary>
        /// ToPOCO reads this with null checks. When it is null, the unit-of-measure quantity,
        /// spread percents and new price go out as 0, IsVariablePrice and PriceUpdated as false,
        /// and Notes and Comment as null. PriceUpdated is true only when CalculatedPrice differs
        /// from OrigCalculatedPrice.
        /// </summary>
        public ReceivingDetail Entity { get => Get<ReceivingDetail>(); set => Set(value); }
        public bool EnforceSN { get => Get<bool>(); set => Set(value); }
        public decimal FreightSpreadAmount { get => Get<decimal>(); set => Set(value); }
        public string MfgPartNum { get => Get<string>(); set => Set(value); }
        public int OrderCaseQty { get => Get<int>(); set => Set(value); }
        public int OrderQuantity { get => Get<int>(); set => Set(value); }
        public int OrderQuantity_Int { get => Get<int>(); set => Set(value); }
        public decimal PreviousReceived { get => Get<decimal>(); set => Set(value); }
        public int PreviousReceived_Int { get => Get<int>(); set => Set(value); }
        public bool PrintLabels { get => Get<bool>(); set => Set(value); }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public long ProductVendorId { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// Zero means no purchase order line; ToPOCO sends it as null rather than 0.
        /// </summary>
        public long PurchaseOrderDetailId { get => Get<long>(); set => Set(value); }
        public decimal QtyOnPallet { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Feeds both QuantityReceived and TotalQtyReceived in ToPOCO, and divides each spread into
        /// per-unit amounts in SetFreightAndDiscountSpread.
        /// </summary>
        public decimal QuantityReceived { get => Get<decimal>(); set => Set(value); }
        public decimal QuantityReceived_Pallet { get => Get<decimal>(); set => Set(value); }
        public long? UomBaseProductId { get => Get<long?>(); set => Set(value); }
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Spreads the document's freight and discount by this line's share of total cost, then
        /// divides by quantity to get per-unit amounts. For example, Cost 10, QuantityReceived 4
        /// and totalCost 200 give a share of 0.2. Freight of 50 then gives 50 × 0.2 ÷ 4 = 2.5 and a
        /// discount of 20 gives 1, so with both company flags on the cost after is 10 + 2.5 − 1 =
        /// 11.5. The company must not be null, since its flags are read.
        /// </summary>
        public void SetFreightAndDiscountSpread(decimal totalCost, decimal freight, decimal discount, CompanyInfo company, ILoggingService logger, ExCoreInfo info)
        {
            // A zero total cost or a zero quantity gives a zero share and avoids dividing by zero;
            // both spread amounts then come out 0.
            var share = totalCost == 0 || QuantityReceived == 0 ? 0 : Cost * QuantityReceived / totalCost;
            FreightSpreadAmount = QuantityReceived == 0 ? 0 : freight * share / QuantityReceived;
            DiscountSpreadAmount = QuantityReceived == 0 ? 0 : discount * share / QuantityReceived;
            // Each company flag decides whether its spread changes the cost; with both off, the
            // result equals Cost.
            CostAfterFreightAndDiscount = Cost + (company.IncludeFreightInCost ? FreightSpreadAmount : 0) - (company.IncludeDiscountInCost ? DiscountSpreadAmount : 0);
        }
    }
}
