/*
 * Holds one procStockSizeData row's numbers together with text labels for the sold, order, stock
 * and needed values. One constructor copies a full row. The other builds a label row that keeps
 * only the identity of another entry and takes its text from arguments.
 * procStockSizeDataGroupViewModel totals the quantities of a band of these.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class procStockSizeDataViewModel : BaseViewModel
    {
        /// <summary>
        /// Source columns with Label names are renamed here: SoldLabel becomes QtySoldString,
        /// OrderLabel becomes OrderQtyString, StockLabel becomes StoreQuantityString and
        /// NeededLabel becomes Needed, while SizeLabel keeps its name.
        /// </summary>
        public procStockSizeDataViewModel(procStockSizeData row)
        {
            Inactive = row.Inactive;
            InvGroupId = row.InvGroupId;
            Needed = row.NeededLabel;
            OrderQtyString = row.OrderLabel;
            SizeLabel = row.SizeLabel;
            Sku = row.Sku;
            QtySoldString = row.SoldLabel;
            StoreQuantityString = row.StockLabel;
            StoreName = row.StoreName;
            SkuExtended = row.SkuExtended;
            Description = row.Description;
            Size1 = row.Size1;
            Size2 = row.Size2;
            Color = row.Color;
            PrimaryVendor = row.PrimaryVendor;
            AverageCost = row.AverageCost;
            Price = row.Price;
            QuantitySold = row.QuantitySold;
            ReturnQty = row.ReturnQty;
            OrderQty = row.OrderQty;
            ReceiveQty = row.ReceiveQty;
            TransferQtyIn = row.TransferQtyIn;
            TransferQtyOut = row.TransferQtyOut;
            StoreQuantity = row.StoreQuantity;
            LastOrderDate = row.LastOrderDate;
            MaxReceiveDate = row.MaxReceiveDate;
            LastSaleDate = row.LastSaleDate;
            AgeDays = row.AgeDays;
        }
        /// <summary>
        /// Copies only Inactive, InvGroupId and Sku from the other entry. Every quantity, cost and
        /// price is therefore 0 and every date null, so such a row contributes nothing to group
        /// totals.
        /// </summary>
        public procStockSizeDataViewModel(procStockSizeDataViewModel other, string sizeLabel, string soldLabel, string orderLabel, string stockLabel, string neededLabel)
        {
            Inactive = other.Inactive;
            InvGroupId = other.InvGroupId;
            Sku = other.Sku;
            // The size label goes into Size1, not SizeLabel, which this constructor leaves null.
            Size1 = sizeLabel;
            // For example, passing soldLabel "Sold" sets QtySoldString to "Sold" while
            // QuantitySold stays 0.
            QtySoldString = soldLabel;
            OrderQtyString = orderLabel;
            StoreQuantityString = stockLabel;
            Needed = neededLabel;
        }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string Needed { get => Get<string>(); set => Set(value); }
        public string OrderQtyString { get => Get<string>(); set => Set(value); }
        public string SizeLabel { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string QtySoldString { get => Get<string>(); set => Set(value); }
        public string StoreQuantityString { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public int QuantitySold { get => Get<int>(); set => Set(value); }
        public int ReturnQty { get => Get<int>(); set => Set(value); }
        public int OrderQty { get => Get<int>(); set => Set(value); }
        public int ReceiveQty { get => Get<int>(); set => Set(value); }
        public int TransferQtyIn { get => Get<int>(); set => Set(value); }
        public int TransferQtyOut { get => Get<int>(); set => Set(value); }
        public int StoreQuantity { get => Get<int>(); set => Set(value); }
        public DateTime? LastOrderDate { get => Get<DateTime?>(); set => Set(value); }
        public DateTime? MaxReceiveDate { get => Get<DateTime?>(); set => Set(value); }
        public DateTime? LastSaleDate { get => Get<DateTime?>(); set => Set(value); }
        /// <summary>
        /// Dates and AgeDays are nullable, so a row without them keeps null rather than a default
        /// value.
        /// </summary>
        public int? AgeDays { get => Get<int?>(); set => Set(value); }
    }
}
