/*
 * Presents one row of the suggested-order view for binding. The constructor copies each of the
 * row's twenty-two columns into a property that stores its value through BaseViewModel's Get and
 * Set. Fill quantities, stock and sales figures arrive already computed on the row, and nothing in
 * this class derives or checks them.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewSuggestedOrderViewModel : BaseViewModel
    {
        public viewSuggestedOrderViewModel()
        {
        }
        /// <summary>
        /// A null row throws at the first column read. The parameterless constructor instead leaves
        /// the properties to be set one by one.
        /// </summary>
        public viewSuggestedOrderViewModel(viewSuggestedOrder row)
        {
            Id = row.Id;
            FillToMinQty = row.FillToMinQty;
            FillToMaxQty = row.FillToMaxQty;
            CompanyCode = row.CompanyCode;
            InvGroupId = row.InvGroupId;
            StoreName = row.StoreName;
            ProductId = row.ProductId;
            Inactive = row.Inactive;
            SkuExtended = row.SkuExtended;
            Description = row.Description;
            Color = row.Color;
            Department = row.Department;
            Category = row.Category;
            SubCategory = row.SubCategory;
            PrimaryVendor = row.PrimaryVendor;
            PrimaryVendorItemNum = row.PrimaryVendorItemNum;
            Min = row.Min;
            Max = row.Max;
            StoreQuantity = row.StoreQuantity;
            OnOrderQty = row.OnOrderQty;
            MtdSales = row.MtdSales;
            YtdSales = row.YtdSales;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// The fill-to quantities are decimals copied from the row, not worked out here from Min,
        /// Max, StoreQuantity or OnOrderQty.
        /// </summary>
        public decimal FillToMinQty { get => Get<decimal>(); set => Set(value); }
        public decimal FillToMaxQty { get => Get<decimal>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// Inactive is copied as a flag only, and inactive products are not filtered out here.
        /// </summary>
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        public string PrimaryVendorItemNum { get => Get<string>(); set => Set(value); }
        public decimal Min { get => Get<decimal>(); set => Set(value); }
        public decimal Max { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Stock and on-order counts are whole numbers (int) while Min, Max and the fill quantities
        /// are decimal, so callers comparing them mix the two types.
        /// </summary>
        public int StoreQuantity { get => Get<int>(); set => Set(value); }
        public int OnOrderQty { get => Get<int>(); set => Set(value); }
        public decimal MtdSales { get => Get<decimal>(); set => Set(value); }
        public decimal YtdSales { get => Get<decimal>(); set => Set(value); }
    }
}
