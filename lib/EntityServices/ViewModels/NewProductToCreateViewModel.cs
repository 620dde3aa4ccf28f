using System.Collections.Generic;
using System.Collections.ObjectModel;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class NewProductToCreateViewModel : BaseViewModel
    {
        public bool AllowPriceChange { get => Get<bool>(); set => Set(value); }
        public bool AllowPriceLevels { get => Get<bool>(); set => Set(value); }
        public bool ApplyRestockingFee { get => Get<bool>(); set => Set(value); }
        public string Brand { get => Get<string>(); set => Set(value); }
        public long? BrandId { get => Get<long?>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public long CategoryId { get => Get<long>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string ColorShortName { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public long DepartmentId { get => Get<long>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        public string Dimensions { get => Get<string>(); set => Set(value); }
        public bool EnableSn { get => Get<bool>(); set => Set(value); }
        public bool EnforceSn { get => Get<bool>(); set => Set(value); }
        public decimal InitialPrice { get => Get<decimal>(); set => Set(value); }
        public string InternalNotes { get => Get<string>(); set => Set(value); }
        public bool IsAgeRestricted { get => Get<bool>(); set => Set(value); }
        public bool IsDuplicate { get => Get<bool>(); set => Set(value); }
        public bool IsFlashItem { get => Get<bool>(); set => Set(value); }
        public bool IsFood { get => Get<bool>(); set => Set(value); }
        public bool IsStyleItem { get => Get<bool>(); set => Set(value); }
        public bool IsTaxable { get => Get<bool>(); set => Set(value); }
        public bool IsTobacco { get => Get<bool>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public bool IsVariablePrice { get => Get<bool>(); set => Set(value); }
        public bool IsWebItem { get => Get<bool>(); set => Set(value); }
        public decimal LastCost { get => Get<decimal>(); set => Set(value); }
        public decimal MSRP { get => Get<decimal>(); set => Set(value); }
        public int Max { get => Get<int>(); set => Set(value); }
        public int Min { get => Get<int>(); set => Set(value); }
        public decimal MinAdvertisedPrice { get => Get<decimal>(); set => Set(value); }
        public int MinAgeRequirement { get => Get<int>(); set => Set(value); }
        public bool NonCommission { get => Get<bool>(); set => Set(value); }
        public bool NonDiscount { get => Get<bool>(); set => Set(value); }
        public bool NonInventoryItem { get => Get<bool>(); set => Set(value); }
        public bool NonReturnable { get => Get<bool>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public ObservableCollection<PriceLevelFormulaViewModel> PriceLeveFormulas { get => GetList<ObservableCollection<PriceLevelFormulaViewModel>>(); set => Set(value); }
        public long ProductStatusId { get => Get<long>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size1Description { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Size2Description { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public List<ProductAttributeCombinationViewModel> SkuProductAttributeCombinations { get => GetList<List<ProductAttributeCombinationViewModel>>(); set => Set(value); }
        public string SoldAs { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public long SubCategoryId { get => Get<long>(); set => Set(value); }
        public bool SupplementalTaxRequired { get => Get<bool>(); set => Set(value); }
        public string UDF1 { get => Get<string>(); set => Set(value); }
        public string UDF2 { get => Get<string>(); set => Set(value); }
        public string UDF3 { get => Get<string>(); set => Set(value); }
        public string UDF4 { get => Get<string>(); set => Set(value); }
        public string UDF5 { get => Get<string>(); set => Set(value); }
        public string UDF6 { get => Get<string>(); set => Set(value); }
        public string UDF7 { get => Get<string>(); set => Set(value); }
        public string UDF8 { get => Get<string>(); set => Set(value); }
        public bool UseAlternateTaxRate { get => Get<bool>(); set => Set(value); }
        public decimal VariableMaxPrice { get => Get<decimal>(); set => Set(value); }
        public decimal VariableMinPrice { get => Get<decimal>(); set => Set(value); }
        public string VendorName { get => Get<string>(); set => Set(value); }
        public string VendorStyleGroup { get => Get<string>(); set => Set(value); }
        public decimal Weight { get => Get<decimal>(); set => Set(value); }
        public string WeightUnit { get => Get<string>(); set => Set(value); }
        public decimal WholesalePrice { get => Get<decimal>(); set => Set(value); }
    }
}
