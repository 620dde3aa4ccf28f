/*
 * Collapses a band of procStockSizeDataViewModel rows that belong together into one summary row.
 * Descriptive fields such as SKU, description, vendor, cost, price and dates come from a single
 * representative row. The seven quantity columns are totalled across the band with LINQ Sum. The
 * band itself is kept as GroupItems, so the individual rows stay reachable.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EntityServices.ViewModels
{
    public class procStockSizeDataGroupViewModel : BaseViewModel
    {
        /// <summary>
        /// The representative row is read only for its descriptive fields, and its own quantities
        /// count only if it is also inside bandData.
        /// </summary>
        public procStockSizeDataGroupViewModel(procStockSizeDataViewModel procStockSizeDataViewModel, List<procStockSizeDataViewModel> bandData)
        {
            // The list passed in is handed to GroupItems as is, before the totals are taken from
            // it.
            GroupItems = bandData;
            InvGroupId = procStockSizeDataViewModel.InvGroupId;
            Sku = procStockSizeDataViewModel.Sku;
            StoreName = procStockSizeDataViewModel.StoreName;
            SkuExtended = procStockSizeDataViewModel.SkuExtended;
            Description = procStockSizeDataViewModel.Description;
            Size1 = procStockSizeDataViewModel.Size1;
            Size2 = procStockSizeDataViewModel.Size2;
            Color = procStockSizeDataViewModel.Color;
            PrimaryVendor = procStockSizeDataViewModel.PrimaryVendor;
            AverageCost = procStockSizeDataViewModel.AverageCost;
            Price = procStockSizeDataViewModel.Price;
            LastOrderDate = procStockSizeDataViewModel.LastOrderDate;
            MaxReceiveDate = procStockSizeDataViewModel.MaxReceiveDate;
            LastSaleDate = procStockSizeDataViewModel.LastSaleDate;
            AgeDays = procStockSizeDataViewModel.AgeDays;
            // Sum over an empty band gives 0, and a null bandData makes Sum throw
            // ArgumentNullException. For a band with QuantitySold 2, 3 and 5, the group gets 10.
            // Int sums are checked, so a total past int.MaxValue throws OverflowException.
            QuantitySold = bandData.Sum(b => b.QuantitySold);
            ReturnQty = bandData.Sum(b => b.ReturnQty);
            OrderQty = bandData.Sum(b => b.OrderQty);
            ReceiveQty = bandData.Sum(b => b.ReceiveQty);
            TransferQtyIn = bandData.Sum(b => b.TransferQtyIn);
            TransferQtyOut = bandData.Sum(b => b.TransferQtyOut);
            // Label rows built by the copying constructor of procStockSizeDataViewModel carry 0 in
            // every quantity, so if they sit in the band they leave these totals unchanged.
            StoreQuantity = bandData.Sum(b => b.StoreQuantity);
        }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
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
        public int? AgeDays { get => Get<int?>(); set => Set(value); }
        public List<procStockSizeDataViewModel> GroupItems { get => GetList<List<procStockSizeDataViewModel>>(); set => Set(value); }
    }
}
