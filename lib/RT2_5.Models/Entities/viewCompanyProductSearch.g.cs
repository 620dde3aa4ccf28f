// Generated entity columns of viewCompanyProductSearch (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCompanyProductSearchDataRow : Entity
    {
        protected viewCompanyProductSearchDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "ProductId", typeof(long));
        public static readonly EntityColumn IsVariablePriceEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "IsVariablePrice", typeof(bool));
        public static readonly EntityColumn VariableMinPriceEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "VariableMinPrice", typeof(decimal?));
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Price", typeof(decimal));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Description", typeof(string));
        public static readonly EntityColumn IsUOMEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "IsUOM", typeof(bool));
        public static readonly EntityColumn IsFoodEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "IsFood", typeof(bool));
        public static readonly EntityColumn IsTobaccoEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "IsTobacco", typeof(bool));
        public static readonly EntityColumn SupplementalTaxRequiredEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "SupplementalTaxRequired", typeof(bool));
        public static readonly EntityColumn UseAltTaxRateEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "UseAltTaxRate", typeof(bool));
        public static readonly EntityColumn IsFlashItemEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "IsFlashItem", typeof(bool));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "AverageCost", typeof(decimal));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "DepartmentCode", typeof(long?));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Department", typeof(string));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Category", typeof(string));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "CategoryCode", typeof(long?));
        public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "SubCategory", typeof(string));
        public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "IsTaxable", typeof(bool));
        public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Udf1", typeof(string));
        public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Udf2", typeof(string));
        public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Udf3", typeof(string));
        public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Udf4", typeof(string));
        public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Udf5", typeof(string));
        public static readonly EntityColumn Udf6EntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Udf6", typeof(string));
        public static readonly EntityColumn Udf7EntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Udf7", typeof(string));
        public static readonly EntityColumn Udf8EntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Udf8", typeof(string));
        public static readonly EntityColumn PrimaryImageUrlEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "PrimaryImageUrl", typeof(string));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "PrimaryVendor", typeof(string));
        public static readonly EntityColumn VariableMaxPriceEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "VariableMaxPrice", typeof(decimal?));
        public static readonly EntityColumn NonCommissionEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "NonCommission", typeof(bool));
        public static readonly EntityColumn IsAgeRestrictedEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "IsAgeRestricted", typeof(bool));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "SkuExtended", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "Color", typeof(string));
        public static readonly EntityColumn PromoTagEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "PromoTag", typeof(string));
        public static readonly EntityColumn DeptLoyaltyMultiplierEntityColumn = new EntityColumn(typeof(viewCompanyProductSearch), "DeptLoyaltyMultiplier", typeof(int?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual bool IsVariablePrice { get => GetColumnValue<bool>(IsVariablePriceEntityColumn); set => SetColumnValue(IsVariablePriceEntityColumn, value); }
        public virtual decimal? VariableMinPrice { get => GetColumnValue<decimal?>(VariableMinPriceEntityColumn); set => SetColumnValue(VariableMinPriceEntityColumn, value); }
        public virtual decimal Price { get => GetColumnValue<decimal>(PriceEntityColumn); set => SetColumnValue(PriceEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual bool IsUOM { get => GetColumnValue<bool>(IsUOMEntityColumn); set => SetColumnValue(IsUOMEntityColumn, value); }
        public virtual bool IsFood { get => GetColumnValue<bool>(IsFoodEntityColumn); set => SetColumnValue(IsFoodEntityColumn, value); }
        public virtual bool IsTobacco { get => GetColumnValue<bool>(IsTobaccoEntityColumn); set => SetColumnValue(IsTobaccoEntityColumn, value); }
        public virtual bool SupplementalTaxRequired { get => GetColumnValue<bool>(SupplementalTaxRequiredEntityColumn); set => SetColumnValue(SupplementalTaxRequiredEntityColumn, value); }
        public virtual bool UseAltTaxRate { get => GetColumnValue<bool>(UseAltTaxRateEntityColumn); set => SetColumnValue(UseAltTaxRateEntityColumn, value); }
        public virtual bool IsFlashItem { get => GetColumnValue<bool>(IsFlashItemEntityColumn); set => SetColumnValue(IsFlashItemEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual long? DepartmentCode { get => GetColumnValue<long?>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string Category { get => GetColumnValue<string>(CategoryEntityColumn); set => SetColumnValue(CategoryEntityColumn, value); }
        public virtual long? CategoryCode { get => GetColumnValue<long?>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual string SubCategory { get => GetColumnValue<string>(SubCategoryEntityColumn); set => SetColumnValue(SubCategoryEntityColumn, value); }
        public virtual bool IsTaxable { get => GetColumnValue<bool>(IsTaxableEntityColumn); set => SetColumnValue(IsTaxableEntityColumn, value); }
        public virtual string Udf1 { get => GetColumnValue<string>(Udf1EntityColumn); set => SetColumnValue(Udf1EntityColumn, value); }
        public virtual string Udf2 { get => GetColumnValue<string>(Udf2EntityColumn); set => SetColumnValue(Udf2EntityColumn, value); }
        public virtual string Udf3 { get => GetColumnValue<string>(Udf3EntityColumn); set => SetColumnValue(Udf3EntityColumn, value); }
        public virtual string Udf4 { get => GetColumnValue<string>(Udf4EntityColumn); set => SetColumnValue(Udf4EntityColumn, value); }
        public virtual string Udf5 { get => GetColumnValue<string>(Udf5EntityColumn); set => SetColumnValue(Udf5EntityColumn, value); }
        public virtual string Udf6 { get => GetColumnValue<string>(Udf6EntityColumn); set => SetColumnValue(Udf6EntityColumn, value); }
        public virtual string Udf7 { get => GetColumnValue<string>(Udf7EntityColumn); set => SetColumnValue(Udf7EntityColumn, value); }
        public virtual string Udf8 { get => GetColumnValue<string>(Udf8EntityColumn); set => SetColumnValue(Udf8EntityColumn, value); }
        public virtual string PrimaryImageUrl { get => GetColumnValue<string>(PrimaryImageUrlEntityColumn); set => SetColumnValue(PrimaryImageUrlEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
        public virtual decimal? VariableMaxPrice { get => GetColumnValue<decimal?>(VariableMaxPriceEntityColumn); set => SetColumnValue(VariableMaxPriceEntityColumn, value); }
        public virtual bool NonCommission { get => GetColumnValue<bool>(NonCommissionEntityColumn); set => SetColumnValue(NonCommissionEntityColumn, value); }
        public virtual bool IsAgeRestricted { get => GetColumnValue<bool>(IsAgeRestrictedEntityColumn); set => SetColumnValue(IsAgeRestrictedEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string PromoTag { get => GetColumnValue<string>(PromoTagEntityColumn); set => SetColumnValue(PromoTagEntityColumn, value); }
        public virtual int? DeptLoyaltyMultiplier { get => GetColumnValue<int?>(DeptLoyaltyMultiplierEntityColumn); set => SetColumnValue(DeptLoyaltyMultiplierEntityColumn, value); }
    }

    public partial class viewCompanyProductSearch : viewCompanyProductSearchDataRow
    {
        public viewCompanyProductSearch(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
