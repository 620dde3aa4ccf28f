// Generated entity columns of viewProductCatalog (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductCatalogDataRow : Entity
    {
        protected viewProductCatalogDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Id", typeof(long), true);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(viewProductCatalog), "ModifyDate", typeof(DateTime));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewProductCatalog), "CompanyCode", typeof(long));
        public static readonly EntityColumn IsWebItemEntityColumn = new EntityColumn(typeof(viewProductCatalog), "IsWebItem", typeof(bool));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewProductCatalog), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Description", typeof(string));
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(viewProductCatalog), "Description2", typeof(string));
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(viewProductCatalog), "Description3", typeof(string));
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(viewProductCatalog), "Description4", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewProductCatalog), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewProductCatalog), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Color", typeof(string));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(viewProductCatalog), "DepartmentCode", typeof(long?));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(viewProductCatalog), "CategoryCode", typeof(long?));
        public static readonly EntityColumn SubCategoryCodeEntityColumn = new EntityColumn(typeof(viewProductCatalog), "SubCategoryCode", typeof(long?));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(viewProductCatalog), "PrimaryVendor", typeof(string));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Inactive", typeof(bool));
        public static readonly EntityColumn IsFlashItemEntityColumn = new EntityColumn(typeof(viewProductCatalog), "IsFlashItem", typeof(bool));
        public static readonly EntityColumn IsARPaymentEntityColumn = new EntityColumn(typeof(viewProductCatalog), "IsARPayment", typeof(bool));
        public static readonly EntityColumn IsLaborEntityColumn = new EntityColumn(typeof(viewProductCatalog), "IsLabor", typeof(bool));
        public static readonly EntityColumn KeyEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Key", typeof(string));
        public static readonly EntityColumn SelectedEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Selected", typeof(bool));
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(viewProductCatalog), "DisplayName", typeof(string));
        public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(viewProductCatalog), "Udf1", typeof(string));
        public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(viewProductCatalog), "Udf2", typeof(string));
        public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(viewProductCatalog), "Udf3", typeof(string));
        public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(viewProductCatalog), "Udf4", typeof(string));
        public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(viewProductCatalog), "Udf5", typeof(string));
        public static readonly EntityColumn Udf6EntityColumn = new EntityColumn(typeof(viewProductCatalog), "Udf6", typeof(string));
        public static readonly EntityColumn Udf7EntityColumn = new EntityColumn(typeof(viewProductCatalog), "Udf7", typeof(string));
        public static readonly EntityColumn Udf8EntityColumn = new EntityColumn(typeof(viewProductCatalog), "Udf8", typeof(string));
        public static readonly EntityColumn VariableMinPriceEntityColumn = new EntityColumn(typeof(viewProductCatalog), "VariableMinPrice", typeof(decimal?));
        public static readonly EntityColumn VariableMaxPriceEntityColumn = new EntityColumn(typeof(viewProductCatalog), "VariableMaxPrice", typeof(decimal?));
        public static readonly EntityColumn CatalogPriceEntityColumn = new EntityColumn(typeof(viewProductCatalog), "CatalogPrice", typeof(decimal));
        public static readonly EntityColumn EnforceSNEntityColumn = new EntityColumn(typeof(viewProductCatalog), "EnforceSN", typeof(bool));
        public static readonly EntityColumn NonReturnableEntityColumn = new EntityColumn(typeof(viewProductCatalog), "NonReturnable", typeof(bool));
        public static readonly EntityColumn NonCommissionEntityColumn = new EntityColumn(typeof(viewProductCatalog), "NonCommission", typeof(bool));
        public static readonly EntityColumn IsAgeRestrictedEntityColumn = new EntityColumn(typeof(viewProductCatalog), "IsAgeRestricted", typeof(bool));
        public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(viewProductCatalog), "IsTaxable", typeof(bool));
        public static readonly EntityColumn IsTobaccoEntityColumn = new EntityColumn(typeof(viewProductCatalog), "IsTobacco", typeof(bool));
        public static readonly EntityColumn Size1DescriptionEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Size1Description", typeof(string));
        public static readonly EntityColumn Size2DescriptionEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Size2Description", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewProductCatalog), "ProductId", typeof(long));
        public static readonly EntityColumn AppPermissionEntityColumn = new EntityColumn(typeof(viewProductCatalog), "AppPermission", typeof(string));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(viewProductCatalog), "AverageCost", typeof(decimal));
        public static readonly EntityColumn LastCostEntityColumn = new EntityColumn(typeof(viewProductCatalog), "LastCost", typeof(decimal));
        public static readonly EntityColumn LastRcvdEntityColumn = new EntityColumn(typeof(viewProductCatalog), "LastRcvd", typeof(DateTime?));
        public static readonly EntityColumn DeptShortNameEntityColumn = new EntityColumn(typeof(viewProductCatalog), "DeptShortName", typeof(string));
        public static readonly EntityColumn PrimaryVendorAbvNameEntityColumn = new EntityColumn(typeof(viewProductCatalog), "PrimaryVendorAbvName", typeof(string));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Notes", typeof(string));
        public static readonly EntityColumn IsUOMEntityColumn = new EntityColumn(typeof(viewProductCatalog), "IsUOM", typeof(bool));
        public static readonly EntityColumn BrandEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Brand", typeof(string));
        public static readonly EntityColumn BrandIdEntityColumn = new EntityColumn(typeof(viewProductCatalog), "BrandId", typeof(long));
        public static readonly EntityColumn DepartmentNameEntityColumn = new EntityColumn(typeof(viewProductCatalog), "DepartmentName", typeof(string));
        public static readonly EntityColumn CategoryNameEntityColumn = new EntityColumn(typeof(viewProductCatalog), "CategoryName", typeof(string));
        public static readonly EntityColumn SubCategoryNameEntityColumn = new EntityColumn(typeof(viewProductCatalog), "SubCategoryName", typeof(string));
        public static readonly EntityColumn MsrpEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Msrp", typeof(decimal));
        public static readonly EntityColumn WholesalePriceEntityColumn = new EntityColumn(typeof(viewProductCatalog), "WholesalePrice", typeof(decimal));
        public static readonly EntityColumn MinAdvertisedPriceEntityColumn = new EntityColumn(typeof(viewProductCatalog), "MinAdvertisedPrice", typeof(decimal));
        public static readonly EntityColumn NotesInternalEntityColumn = new EntityColumn(typeof(viewProductCatalog), "NotesInternal", typeof(string));
        public static readonly EntityColumn ItemDimensionsEntityColumn = new EntityColumn(typeof(viewProductCatalog), "ItemDimensions", typeof(string));
        public static readonly EntityColumn WeightUnitEntityColumn = new EntityColumn(typeof(viewProductCatalog), "WeightUnit", typeof(string));
        public static readonly EntityColumn PromoTagEntityColumn = new EntityColumn(typeof(viewProductCatalog), "PromoTag", typeof(string));
        public static readonly EntityColumn SupplementalTaxRequiredEntityColumn = new EntityColumn(typeof(viewProductCatalog), "SupplementalTaxRequired", typeof(bool));
        public static readonly EntityColumn MinAgeRestrictionEntityColumn = new EntityColumn(typeof(viewProductCatalog), "MinAgeRestriction", typeof(int));
        public static readonly EntityColumn IsStyleItemEntityColumn = new EntityColumn(typeof(viewProductCatalog), "IsStyleItem", typeof(bool));
        public static readonly EntityColumn IsFoodEntityColumn = new EntityColumn(typeof(viewProductCatalog), "IsFood", typeof(bool));
        public static readonly EntityColumn NondiscountEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Nondiscount", typeof(bool));
        public static readonly EntityColumn IsNonInventoryEntityColumn = new EntityColumn(typeof(viewProductCatalog), "IsNonInventory", typeof(bool));
        public static readonly EntityColumn ProductStatusIdEntityColumn = new EntityColumn(typeof(viewProductCatalog), "ProductStatusId", typeof(long));
        public static readonly EntityColumn ProductStatusNameEntityColumn = new EntityColumn(typeof(viewProductCatalog), "ProductStatusName", typeof(string));
        public static readonly EntityColumn AllowPriceChangeEntityColumn = new EntityColumn(typeof(viewProductCatalog), "AllowPriceChange", typeof(bool));
        public static readonly EntityColumn AllowPriceLevelsEntityColumn = new EntityColumn(typeof(viewProductCatalog), "AllowPriceLevels", typeof(bool));
        public static readonly EntityColumn SpiffAmountEntityColumn = new EntityColumn(typeof(viewProductCatalog), "SpiffAmount", typeof(decimal));
        public static readonly EntityColumn MarginEntityColumn = new EntityColumn(typeof(viewProductCatalog), "Margin", typeof(decimal));
        public static readonly EntityColumn MfgPartNumEntityColumn = new EntityColumn(typeof(viewProductCatalog), "MfgPartNum", typeof(string));
        public static readonly EntityColumn ApplyRestockingFeeEntityColumn = new EntityColumn(typeof(viewProductCatalog), "ApplyRestockingFee", typeof(bool));
        public static readonly EntityColumn SoldAsEntityColumn = new EntityColumn(typeof(viewProductCatalog), "SoldAs", typeof(string));
        public static readonly EntityColumn DefaultMinEntityColumn = new EntityColumn(typeof(viewProductCatalog), "DefaultMin", typeof(int));
        public static readonly EntityColumn DefaultMaxEntityColumn = new EntityColumn(typeof(viewProductCatalog), "DefaultMax", typeof(int));
        public static readonly EntityColumn IsVariablePriceEntityColumn = new EntityColumn(typeof(viewProductCatalog), "IsVariablePrice", typeof(bool));
        public static readonly EntityColumn PrimaryVendorIdEntityColumn = new EntityColumn(typeof(viewProductCatalog), "PrimaryVendorId", typeof(long?));
        public static readonly EntityColumn PrimaryVendorCostEntityColumn = new EntityColumn(typeof(viewProductCatalog), "PrimaryVendorCost", typeof(decimal?));
        public static readonly EntityColumn SkuGenerationTypeEntityColumn = new EntityColumn(typeof(viewProductCatalog), "SkuGenerationType", typeof(short));
        public static readonly EntityColumn InitialPriceEntityColumn = new EntityColumn(typeof(viewProductCatalog), "InitialPrice", typeof(decimal));
        public static readonly EntityColumn PrimaryVendorItemNumEntityColumn = new EntityColumn(typeof(viewProductCatalog), "PrimaryVendorItemNum", typeof(string));
        public static readonly EntityColumn EnableSNEntityColumn = new EntityColumn(typeof(viewProductCatalog), "EnableSN", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual DateTime ModifyDate { get => GetColumnValue<DateTime>(ModifyDateEntityColumn); set => SetColumnValue(ModifyDateEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool IsWebItem { get => GetColumnValue<bool>(IsWebItemEntityColumn); set => SetColumnValue(IsWebItemEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Description2 { get => GetColumnValue<string>(Description2EntityColumn); set => SetColumnValue(Description2EntityColumn, value); }
        public virtual string Description3 { get => GetColumnValue<string>(Description3EntityColumn); set => SetColumnValue(Description3EntityColumn, value); }
        public virtual string Description4 { get => GetColumnValue<string>(Description4EntityColumn); set => SetColumnValue(Description4EntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual long? DepartmentCode { get => GetColumnValue<long?>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual long? CategoryCode { get => GetColumnValue<long?>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual long? SubCategoryCode { get => GetColumnValue<long?>(SubCategoryCodeEntityColumn); set => SetColumnValue(SubCategoryCodeEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual bool IsFlashItem { get => GetColumnValue<bool>(IsFlashItemEntityColumn); set => SetColumnValue(IsFlashItemEntityColumn, value); }
        public virtual bool IsARPayment { get => GetColumnValue<bool>(IsARPaymentEntityColumn); set => SetColumnValue(IsARPaymentEntityColumn, value); }
        public virtual bool IsLabor { get => GetColumnValue<bool>(IsLaborEntityColumn); set => SetColumnValue(IsLaborEntityColumn, value); }
        public virtual string Key { get => GetColumnValue<string>(KeyEntityColumn); set => SetColumnValue(KeyEntityColumn, value); }
        public virtual bool Selected { get => GetColumnValue<bool>(SelectedEntityColumn); set => SetColumnValue(SelectedEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual string Udf1 { get => GetColumnValue<string>(Udf1EntityColumn); set => SetColumnValue(Udf1EntityColumn, value); }
        public virtual string Udf2 { get => GetColumnValue<string>(Udf2EntityColumn); set => SetColumnValue(Udf2EntityColumn, value); }
        public virtual string Udf3 { get => GetColumnValue<string>(Udf3EntityColumn); set => SetColumnValue(Udf3EntityColumn, value); }
        public virtual string Udf4 { get => GetColumnValue<string>(Udf4EntityColumn); set => SetColumnValue(Udf4EntityColumn, value); }
        public virtual string Udf5 { get => GetColumnValue<string>(Udf5EntityColumn); set => SetColumnValue(Udf5EntityColumn, value); }
        public virtual string Udf6 { get => GetColumnValue<string>(Udf6EntityColumn); set => SetColumnValue(Udf6EntityColumn, value); }
        public virtual string Udf7 { get => GetColumnValue<string>(Udf7EntityColumn); set => SetColumnValue(Udf7EntityColumn, value); }
        public virtual string Udf8 { get => GetColumnValue<string>(Udf8EntityColumn); set => SetColumnValue(Udf8EntityColumn, value); }
        public virtual decimal? VariableMinPrice { get => GetColumnValue<decimal?>(VariableMinPriceEntityColumn); set => SetColumnValue(VariableMinPriceEntityColumn, value); }
        public virtual decimal? VariableMaxPrice { get => GetColumnValue<decimal?>(VariableMaxPriceEntityColumn); set => SetColumnValue(VariableMaxPriceEntityColumn, value); }
        public virtual decimal CatalogPrice { get => GetColumnValue<decimal>(CatalogPriceEntityColumn); set => SetColumnValue(CatalogPriceEntityColumn, value); }
        public virtual bool EnforceSN { get => GetColumnValue<bool>(EnforceSNEntityColumn); set => SetColumnValue(EnforceSNEntityColumn, value); }
        public virtual bool NonReturnable { get => GetColumnValue<bool>(NonReturnableEntityColumn); set => SetColumnValue(NonReturnableEntityColumn, value); }
        public virtual bool NonCommission { get => GetColumnValue<bool>(NonCommissionEntityColumn); set => SetColumnValue(NonCommissionEntityColumn, value); }
        public virtual bool IsAgeRestricted { get => GetColumnValue<bool>(IsAgeRestrictedEntityColumn); set => SetColumnValue(IsAgeRestrictedEntityColumn, value); }
        public virtual bool IsTaxable { get => GetColumnValue<bool>(IsTaxableEntityColumn); set => SetColumnValue(IsTaxableEntityColumn, value); }
        public virtual bool IsTobacco { get => GetColumnValue<bool>(IsTobaccoEntityColumn); set => SetColumnValue(IsTobaccoEntityColumn, value); }
        public virtual string Size1Description { get => GetColumnValue<string>(Size1DescriptionEntityColumn); set => SetColumnValue(Size1DescriptionEntityColumn, value); }
        public virtual string Size2Description { get => GetColumnValue<string>(Size2DescriptionEntityColumn); set => SetColumnValue(Size2DescriptionEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string AppPermission { get => GetColumnValue<string>(AppPermissionEntityColumn); set => SetColumnValue(AppPermissionEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual decimal LastCost { get => GetColumnValue<decimal>(LastCostEntityColumn); set => SetColumnValue(LastCostEntityColumn, value); }
        public virtual DateTime? LastRcvd { get => GetColumnValue<DateTime?>(LastRcvdEntityColumn); set => SetColumnValue(LastRcvdEntityColumn, value); }
        public virtual string DeptShortName { get => GetColumnValue<string>(DeptShortNameEntityColumn); set => SetColumnValue(DeptShortNameEntityColumn, value); }
        public virtual string PrimaryVendorAbvName { get => GetColumnValue<string>(PrimaryVendorAbvNameEntityColumn); set => SetColumnValue(PrimaryVendorAbvNameEntityColumn, value); }
        public virtual string Notes { get => GetColumnValue<string>(NotesEntityColumn); set => SetColumnValue(NotesEntityColumn, value); }
        public virtual bool IsUOM { get => GetColumnValue<bool>(IsUOMEntityColumn); set => SetColumnValue(IsUOMEntityColumn, value); }
        public virtual string Brand { get => GetColumnValue<string>(BrandEntityColumn); set => SetColumnValue(BrandEntityColumn, value); }
        public virtual long BrandId { get => GetColumnValue<long>(BrandIdEntityColumn); set => SetColumnValue(BrandIdEntityColumn, value); }
        public virtual string DepartmentName { get => GetColumnValue<string>(DepartmentNameEntityColumn); set => SetColumnValue(DepartmentNameEntityColumn, value); }
        public virtual string CategoryName { get => GetColumnValue<string>(CategoryNameEntityColumn); set => SetColumnValue(CategoryNameEntityColumn, value); }
        public virtual string SubCategoryName { get => GetColumnValue<string>(SubCategoryNameEntityColumn); set => SetColumnValue(SubCategoryNameEntityColumn, value); }
        public virtual decimal Msrp { get => GetColumnValue<decimal>(MsrpEntityColumn); set => SetColumnValue(MsrpEntityColumn, value); }
        public virtual decimal WholesalePrice { get => GetColumnValue<decimal>(WholesalePriceEntityColumn); set => SetColumnValue(WholesalePriceEntityColumn, value); }
        public virtual decimal MinAdvertisedPrice { get => GetColumnValue<decimal>(MinAdvertisedPriceEntityColumn); set => SetColumnValue(MinAdvertisedPriceEntityColumn, value); }
        public virtual string NotesInternal { get => GetColumnValue<string>(NotesInternalEntityColumn); set => SetColumnValue(NotesInternalEntityColumn, value); }
        public virtual string ItemDimensions { get => GetColumnValue<string>(ItemDimensionsEntityColumn); set => SetColumnValue(ItemDimensionsEntityColumn, value); }
        public virtual string WeightUnit { get => GetColumnValue<string>(WeightUnitEntityColumn); set => SetColumnValue(WeightUnitEntityColumn, value); }
        public virtual string PromoTag { get => GetColumnValue<string>(PromoTagEntityColumn); set => SetColumnValue(PromoTagEntityColumn, value); }
        public virtual bool SupplementalTaxRequired { get => GetColumnValue<bool>(SupplementalTaxRequiredEntityColumn); set => SetColumnValue(SupplementalTaxRequiredEntityColumn, value); }
        public virtual int MinAgeRestriction { get => GetColumnValue<int>(MinAgeRestrictionEntityColumn); set => SetColumnValue(MinAgeRestrictionEntityColumn, value); }
        public virtual bool IsStyleItem { get => GetColumnValue<bool>(IsStyleItemEntityColumn); set => SetColumnValue(IsStyleItemEntityColumn, value); }
        public virtual bool IsFood { get => GetColumnValue<bool>(IsFoodEntityColumn); set => SetColumnValue(IsFoodEntityColumn, value); }
        public virtual bool Nondiscount { get => GetColumnValue<bool>(NondiscountEntityColumn); set => SetColumnValue(NondiscountEntityColumn, value); }
        public virtual bool IsNonInventory { get => GetColumnValue<bool>(IsNonInventoryEntityColumn); set => SetColumnValue(IsNonInventoryEntityColumn, value); }
        public virtual long ProductStatusId { get => GetColumnValue<long>(ProductStatusIdEntityColumn); set => SetColumnValue(ProductStatusIdEntityColumn, value); }
        public virtual string ProductStatusName { get => GetColumnValue<string>(ProductStatusNameEntityColumn); set => SetColumnValue(ProductStatusNameEntityColumn, value); }
        public virtual bool AllowPriceChange { get => GetColumnValue<bool>(AllowPriceChangeEntityColumn); set => SetColumnValue(AllowPriceChangeEntityColumn, value); }
        public virtual bool AllowPriceLevels { get => GetColumnValue<bool>(AllowPriceLevelsEntityColumn); set => SetColumnValue(AllowPriceLevelsEntityColumn, value); }
        public virtual decimal SpiffAmount { get => GetColumnValue<decimal>(SpiffAmountEntityColumn); set => SetColumnValue(SpiffAmountEntityColumn, value); }
        public virtual decimal Margin { get => GetColumnValue<decimal>(MarginEntityColumn); set => SetColumnValue(MarginEntityColumn, value); }
        public virtual string MfgPartNum { get => GetColumnValue<string>(MfgPartNumEntityColumn); set => SetColumnValue(MfgPartNumEntityColumn, value); }
        public virtual bool ApplyRestockingFee { get => GetColumnValue<bool>(ApplyRestockingFeeEntityColumn); set => SetColumnValue(ApplyRestockingFeeEntityColumn, value); }
        public virtual string SoldAs { get => GetColumnValue<string>(SoldAsEntityColumn); set => SetColumnValue(SoldAsEntityColumn, value); }
        public virtual int DefaultMin { get => GetColumnValue<int>(DefaultMinEntityColumn); set => SetColumnValue(DefaultMinEntityColumn, value); }
        public virtual int DefaultMax { get => GetColumnValue<int>(DefaultMaxEntityColumn); set => SetColumnValue(DefaultMaxEntityColumn, value); }
        public virtual bool IsVariablePrice { get => GetColumnValue<bool>(IsVariablePriceEntityColumn); set => SetColumnValue(IsVariablePriceEntityColumn, value); }
        public virtual long? PrimaryVendorId { get => GetColumnValue<long?>(PrimaryVendorIdEntityColumn); set => SetColumnValue(PrimaryVendorIdEntityColumn, value); }
        public virtual decimal? PrimaryVendorCost { get => GetColumnValue<decimal?>(PrimaryVendorCostEntityColumn); set => SetColumnValue(PrimaryVendorCostEntityColumn, value); }
        public virtual short SkuGenerationType { get => GetColumnValue<short>(SkuGenerationTypeEntityColumn); set => SetColumnValue(SkuGenerationTypeEntityColumn, value); }
        public virtual decimal InitialPrice { get => GetColumnValue<decimal>(InitialPriceEntityColumn); set => SetColumnValue(InitialPriceEntityColumn, value); }
        public virtual string PrimaryVendorItemNum { get => GetColumnValue<string>(PrimaryVendorItemNumEntityColumn); set => SetColumnValue(PrimaryVendorItemNumEntityColumn, value); }
        public virtual bool EnableSN { get => GetColumnValue<bool>(EnableSNEntityColumn); set => SetColumnValue(EnableSNEntityColumn, value); }
    }

    public partial class viewProductCatalog : viewProductCatalogDataRow
    {
        public viewProductCatalog(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
