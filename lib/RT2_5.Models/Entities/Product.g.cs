// Generated entity columns of Product (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ProductDataRow : Entity
    {
        protected ProductDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Product), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Product), "CompanyCode", typeof(long));
        public static readonly EntityColumn LabelLayoutIdEntityColumn = new EntityColumn(typeof(Product), "LabelLayoutId", typeof(long?));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(Product), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(Product), "SkuExtended", typeof(string));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Product), "Inactive", typeof(bool));
        public static readonly EntityColumn IsUOMEntityColumn = new EntityColumn(typeof(Product), "IsUOM", typeof(bool));
        public static readonly EntityColumn PrimaryImageUrlEntityColumn = new EntityColumn(typeof(Product), "PrimaryImageUrl", typeof(string));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(Product), "AverageCost", typeof(decimal));
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(Product), "Price", typeof(decimal));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(Product), "Description", typeof(string));
        public static readonly EntityColumn LastCostEntityColumn = new EntityColumn(typeof(Product), "LastCost", typeof(decimal));
        public static readonly EntityColumn Size1DescriptionEntityColumn = new EntityColumn(typeof(Product), "Size1Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(Product), "Size1", typeof(string));
        public static readonly EntityColumn Size2DescriptionEntityColumn = new EntityColumn(typeof(Product), "Size2Description", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(Product), "Size2", typeof(string));
        public static readonly EntityColumn MsrpEntityColumn = new EntityColumn(typeof(Product), "Msrp", typeof(decimal));
        public static readonly EntityColumn MinAdvertisedPriceEntityColumn = new EntityColumn(typeof(Product), "MinAdvertisedPrice", typeof(decimal));
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(Product), "Description2", typeof(string));
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(Product), "Description3", typeof(string));
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(Product), "Description4", typeof(string));
        public static readonly EntityColumn UDF1EntityColumn = new EntityColumn(typeof(Product), "UDF1", typeof(string));
        public static readonly EntityColumn UDF2EntityColumn = new EntityColumn(typeof(Product), "UDF2", typeof(string));
        public static readonly EntityColumn UDF3EntityColumn = new EntityColumn(typeof(Product), "UDF3", typeof(string));
        public static readonly EntityColumn UDF4EntityColumn = new EntityColumn(typeof(Product), "UDF4", typeof(string));
        public static readonly EntityColumn UDF5EntityColumn = new EntityColumn(typeof(Product), "UDF5", typeof(string));
        public static readonly EntityColumn UDF6EntityColumn = new EntityColumn(typeof(Product), "UDF6", typeof(string));
        public static readonly EntityColumn WholesalePriceEntityColumn = new EntityColumn(typeof(Product), "WholesalePrice", typeof(decimal));
        public static readonly EntityColumn PreferredMarginEntityColumn = new EntityColumn(typeof(Product), "PreferredMargin", typeof(decimal));
        public static readonly EntityColumn WeightUnitEntityColumn = new EntityColumn(typeof(Product), "WeightUnit", typeof(string));
        public static readonly EntityColumn IsAgeRestrictedEntityColumn = new EntityColumn(typeof(Product), "IsAgeRestricted", typeof(bool));
        public static readonly EntityColumn MinAgeRestrictionEntityColumn = new EntityColumn(typeof(Product), "MinAgeRestriction", typeof(int));
        public static readonly EntityColumn SupplementalTaxRequiredEntityColumn = new EntityColumn(typeof(Product), "SupplementalTaxRequired", typeof(bool));
        public static readonly EntityColumn DefaultMinEntityColumn = new EntityColumn(typeof(Product), "DefaultMin", typeof(int));
        public static readonly EntityColumn DefaultMaxEntityColumn = new EntityColumn(typeof(Product), "DefaultMax", typeof(int));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(Product), "Notes", typeof(string));
        public static readonly EntityColumn NotesInternalEntityColumn = new EntityColumn(typeof(Product), "NotesInternal", typeof(string));
        public static readonly EntityColumn SpiffAmountEntityColumn = new EntityColumn(typeof(Product), "SpiffAmount", typeof(decimal));
        public static readonly EntityColumn IsCaseProductEntityColumn = new EntityColumn(typeof(Product), "IsCaseProduct", typeof(bool));
        public static readonly EntityColumn MfgPartNumEntityColumn = new EntityColumn(typeof(Product), "MfgPartNum", typeof(string));
        public static readonly EntityColumn UomBaseProductIdEntityColumn = new EntityColumn(typeof(Product), "UomBaseProductId", typeof(long?));
        public static readonly EntityColumn UomBaseQtyMultiplierEntityColumn = new EntityColumn(typeof(Product), "UomBaseQtyMultiplier", typeof(decimal));
        public static readonly EntityColumn PrimaryVendorIdEntityColumn = new EntityColumn(typeof(Product), "PrimaryVendorId", typeof(long?));
        public static readonly EntityColumn PrimaryVendorCostEntityColumn = new EntityColumn(typeof(Product), "PrimaryVendorCost", typeof(decimal?));
        public static readonly EntityColumn ModifiedByEntityColumn = new EntityColumn(typeof(Product), "ModifiedBy", typeof(long));
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Product), "ModifyDate", typeof(DateTime?));
        public static readonly EntityColumn IsWebItemEntityColumn = new EntityColumn(typeof(Product), "IsWebItem", typeof(bool));
        public static readonly EntityColumn LastRcvdEntityColumn = new EntityColumn(typeof(Product), "LastRcvd", typeof(DateTime));
        public static readonly EntityColumn EnforceSNEntityColumn = new EntityColumn(typeof(Product), "EnforceSN", typeof(bool));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(Product), "PrimaryVendor", typeof(string));
        public static readonly EntityColumn PrimaryVendorItemNumEntityColumn = new EntityColumn(typeof(Product), "PrimaryVendorItemNum", typeof(string));
        public static readonly EntityColumn PrimaryVendorAbvNameEntityColumn = new EntityColumn(typeof(Product), "PrimaryVendorAbvName", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(Product), "Color", typeof(string));
        public static readonly EntityColumn UserVisibleEntityColumn = new EntityColumn(typeof(Product), "UserVisible", typeof(bool));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(Product), "DepartmentCode", typeof(long?));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(Product), "CategoryCode", typeof(long?));
        public static readonly EntityColumn SubCategoryCodeEntityColumn = new EntityColumn(typeof(Product), "SubCategoryCode", typeof(long?));
        public static readonly EntityColumn SoldAsEntityColumn = new EntityColumn(typeof(Product), "SoldAs", typeof(string));
        public static readonly EntityColumn SkuGenerationTypeEntityColumn = new EntityColumn(typeof(Product), "SkuGenerationType", typeof(short));
        public static readonly EntityColumn ProductStatusIdEntityColumn = new EntityColumn(typeof(Product), "ProductStatusId", typeof(long));
        public static readonly EntityColumn NonReturnableEntityColumn = new EntityColumn(typeof(Product), "NonReturnable", typeof(bool));
        public static readonly EntityColumn NondiscountEntityColumn = new EntityColumn(typeof(Product), "Nondiscount", typeof(bool));
        public static readonly EntityColumn NonCommissionEntityColumn = new EntityColumn(typeof(Product), "NonCommission", typeof(bool));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(Product), "CreatedBy", typeof(long));
        public static readonly EntityColumn BrandIdEntityColumn = new EntityColumn(typeof(Product), "BrandId", typeof(long?));
        public static readonly EntityColumn ApplyRestockingFeeEntityColumn = new EntityColumn(typeof(Product), "ApplyRestockingFee", typeof(bool));
        public static readonly EntityColumn AllowPriceLevelsEntityColumn = new EntityColumn(typeof(Product), "AllowPriceLevels", typeof(bool));
        public static readonly EntityColumn AllowPriceChangeEntityColumn = new EntityColumn(typeof(Product), "AllowPriceChange", typeof(bool));
        public static readonly EntityColumn DefaultReturnTypeEntityColumn = new EntityColumn(typeof(Product), "DefaultReturnType", typeof(int));
        public static readonly EntityColumn InitialPriceEntityColumn = new EntityColumn(typeof(Product), "InitialPrice", typeof(decimal));
        public static readonly EntityColumn IsFoodEntityColumn = new EntityColumn(typeof(Product), "IsFood", typeof(bool));
        public static readonly EntityColumn IsNonInventoryEntityColumn = new EntityColumn(typeof(Product), "IsNonInventory", typeof(bool));
        public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(Product), "IsTaxable", typeof(bool));
        public static readonly EntityColumn IsTobaccoEntityColumn = new EntityColumn(typeof(Product), "IsTobacco", typeof(bool));
        public static readonly EntityColumn IsWebFeaturedEntityColumn = new EntityColumn(typeof(Product), "IsWebFeatured", typeof(bool));
        public static readonly EntityColumn IsWebPublishedEntityColumn = new EntityColumn(typeof(Product), "IsWebPublished", typeof(bool));
        public static readonly EntityColumn ItemDimensionsEntityColumn = new EntityColumn(typeof(Product), "ItemDimensions", typeof(string));
        public static readonly EntityColumn LastPriceEntityColumn = new EntityColumn(typeof(Product), "LastPrice", typeof(decimal));
        public static readonly EntityColumn MarginEntityColumn = new EntityColumn(typeof(Product), "Margin", typeof(decimal));
        public static readonly EntityColumn MarkupCostEntityColumn = new EntityColumn(typeof(Product), "MarkupCost", typeof(decimal));
        public static readonly EntityColumn MarkupCostMaintainEntityColumn = new EntityColumn(typeof(Product), "MarkupCostMaintain", typeof(decimal));
        public static readonly EntityColumn MarkupCostPercentEntityColumn = new EntityColumn(typeof(Product), "MarkupCostPercent", typeof(decimal));
        public static readonly EntityColumn UDF7EntityColumn = new EntityColumn(typeof(Product), "UDF7", typeof(string));
        public static readonly EntityColumn UDF8EntityColumn = new EntityColumn(typeof(Product), "UDF8", typeof(string));
        public static readonly EntityColumn ProductStatusNameEntityColumn = new EntityColumn(typeof(Product), "ProductStatusName", typeof(string));
        public static readonly EntityColumn IsFlashItemEntityColumn = new EntityColumn(typeof(Product), "IsFlashItem", typeof(bool));
        public static readonly EntityColumn ItemWeightEntityColumn = new EntityColumn(typeof(Product), "ItemWeight", typeof(decimal));
        public static readonly EntityColumn IsVariablePriceEntityColumn = new EntityColumn(typeof(Product), "IsVariablePrice", typeof(bool));
        public static readonly EntityColumn VariableMinPriceEntityColumn = new EntityColumn(typeof(Product), "VariableMinPrice", typeof(decimal?));
        public static readonly EntityColumn VariableMaxPriceEntityColumn = new EntityColumn(typeof(Product), "VariableMaxPrice", typeof(decimal?));
        public static readonly EntityColumn IsStyleItemEntityColumn = new EntityColumn(typeof(Product), "IsStyleItem", typeof(bool));
        public static readonly EntityColumn EnableSNEntityColumn = new EntityColumn(typeof(Product), "EnableSN", typeof(bool));
        public static readonly EntityColumn IsArPaymentEntityColumn = new EntityColumn(typeof(Product), "IsArPayment", typeof(bool));
        public static readonly EntityColumn IsLaborEntityColumn = new EntityColumn(typeof(Product), "IsLabor", typeof(bool));
        public static readonly EntityColumn UseAltTaxRateEntityColumn = new EntityColumn(typeof(Product), "UseAltTaxRate", typeof(bool));
        public static readonly EntityColumn PromoTagEntityColumn = new EntityColumn(typeof(Product), "PromoTag", typeof(string));
        public static readonly EntityColumn WebVariantGUIDEntityColumn = new EntityColumn(typeof(Product), "WebVariantGUID", typeof(string));
        public static readonly EntityColumn WebVariantIdEntityColumn = new EntityColumn(typeof(Product), "WebVariantId", typeof(string));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(Product), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn MessageEntityColumn = new EntityColumn(typeof(Product), "Message", typeof(string));
        public static readonly EntityColumn EnableSNPromptAddItemEntityColumn = new EntityColumn(typeof(Product), "EnableSNPromptAddItem", typeof(bool));
        public static readonly EntityColumn EnableSNPromptTenderEntityColumn = new EntityColumn(typeof(Product), "EnableSNPromptTender", typeof(bool));
        public static readonly EntityColumn EnableSNPromptCompleteEntityColumn = new EntityColumn(typeof(Product), "EnableSNPromptComplete", typeof(bool));
        public static readonly EntityColumn ReturnRequiresManagerEntityColumn = new EntityColumn(typeof(Product), "ReturnRequiresManager", typeof(bool));
        public static readonly EntityColumn PriceLevelEntityColumn = new EntityColumn(typeof(Product), "PriceLevel", typeof(decimal));
        public static readonly EntityColumn IsNewEntityColumn = new EntityColumn(typeof(Product), "IsNew", typeof(bool));
        public static readonly EntityColumn ConflictSkuEntityColumn = new EntityColumn(typeof(Product), "ConflictSku", typeof(string));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(Product), "CustomerId", typeof(long?));
        public static readonly EntityColumn CustomerEmailEntityColumn = new EntityColumn(typeof(Product), "CustomerEmail", typeof(string));
        public static readonly EntityColumn CustomerFirstNameEntityColumn = new EntityColumn(typeof(Product), "CustomerFirstName", typeof(string));
        public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(Product), "ReceiptNum", typeof(string));
        public static readonly EntityColumn CustomerLastNameEntityColumn = new EntityColumn(typeof(Product), "CustomerLastName", typeof(string));
        public static readonly EntityColumn NextSkuEntityColumn = new EntityColumn(typeof(Product), "NextSku", typeof(string));
        public static readonly EntityColumn WebUPCEntityColumn = new EntityColumn(typeof(Product), "WebUPC", typeof(string));
        public static readonly EntityColumn DepartmentIdEntityColumn = new EntityColumn(typeof(Product), "DepartmentId", typeof(long?));
        public static readonly EntityColumn CategoryIdEntityColumn = new EntityColumn(typeof(Product), "CategoryId", typeof(long?));
        public static readonly EntityColumn SubCategoryIdEntityColumn = new EntityColumn(typeof(Product), "SubCategoryId", typeof(long?));
        public static readonly EntityColumn ProductTypeEntityColumn = new EntityColumn(typeof(Product), "ProductType", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long? LabelLayoutId { get => GetColumnValue<long?>(LabelLayoutIdEntityColumn); set => SetColumnValue(LabelLayoutIdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual bool IsUOM { get => GetColumnValue<bool>(IsUOMEntityColumn); set => SetColumnValue(IsUOMEntityColumn, value); }
        public virtual string PrimaryImageUrl { get => GetColumnValue<string>(PrimaryImageUrlEntityColumn); set => SetColumnValue(PrimaryImageUrlEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual decimal Price { get => GetColumnValue<decimal>(PriceEntityColumn); set => SetColumnValue(PriceEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual decimal LastCost { get => GetColumnValue<decimal>(LastCostEntityColumn); set => SetColumnValue(LastCostEntityColumn, value); }
        public virtual string Size1Description { get => GetColumnValue<string>(Size1DescriptionEntityColumn); set => SetColumnValue(Size1DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2Description { get => GetColumnValue<string>(Size2DescriptionEntityColumn); set => SetColumnValue(Size2DescriptionEntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual decimal Msrp { get => GetColumnValue<decimal>(MsrpEntityColumn); set => SetColumnValue(MsrpEntityColumn, value); }
        public virtual decimal MinAdvertisedPrice { get => GetColumnValue<decimal>(MinAdvertisedPriceEntityColumn); set => SetColumnValue(MinAdvertisedPriceEntityColumn, value); }
        public virtual string Description2 { get => GetColumnValue<string>(Description2EntityColumn); set => SetColumnValue(Description2EntityColumn, value); }
        public virtual string Description3 { get => GetColumnValue<string>(Description3EntityColumn); set => SetColumnValue(Description3EntityColumn, value); }
        public virtual string Description4 { get => GetColumnValue<string>(Description4EntityColumn); set => SetColumnValue(Description4EntityColumn, value); }
        public virtual string UDF1 { get => GetColumnValue<string>(UDF1EntityColumn); set => SetColumnValue(UDF1EntityColumn, value); }
        public virtual string UDF2 { get => GetColumnValue<string>(UDF2EntityColumn); set => SetColumnValue(UDF2EntityColumn, value); }
        public virtual string UDF3 { get => GetColumnValue<string>(UDF3EntityColumn); set => SetColumnValue(UDF3EntityColumn, value); }
        public virtual string UDF4 { get => GetColumnValue<string>(UDF4EntityColumn); set => SetColumnValue(UDF4EntityColumn, value); }
        public virtual string UDF5 { get => GetColumnValue<string>(UDF5EntityColumn); set => SetColumnValue(UDF5EntityColumn, value); }
        public virtual string UDF6 { get => GetColumnValue<string>(UDF6EntityColumn); set => SetColumnValue(UDF6EntityColumn, value); }
        public virtual decimal WholesalePrice { get => GetColumnValue<decimal>(WholesalePriceEntityColumn); set => SetColumnValue(WholesalePriceEntityColumn, value); }
        public virtual decimal PreferredMargin { get => GetColumnValue<decimal>(PreferredMarginEntityColumn); set => SetColumnValue(PreferredMarginEntityColumn, value); }
        public virtual string WeightUnit { get => GetColumnValue<string>(WeightUnitEntityColumn); set => SetColumnValue(WeightUnitEntityColumn, value); }
        public virtual bool IsAgeRestricted { get => GetColumnValue<bool>(IsAgeRestrictedEntityColumn); set => SetColumnValue(IsAgeRestrictedEntityColumn, value); }
        public virtual int MinAgeRestriction { get => GetColumnValue<int>(MinAgeRestrictionEntityColumn); set => SetColumnValue(MinAgeRestrictionEntityColumn, value); }
        public virtual bool SupplementalTaxRequired { get => GetColumnValue<bool>(SupplementalTaxRequiredEntityColumn); set => SetColumnValue(SupplementalTaxRequiredEntityColumn, value); }
        public virtual int DefaultMin { get => GetColumnValue<int>(DefaultMinEntityColumn); set => SetColumnValue(DefaultMinEntityColumn, value); }
        public virtual int DefaultMax { get => GetColumnValue<int>(DefaultMaxEntityColumn); set => SetColumnValue(DefaultMaxEntityColumn, value); }
        public virtual string Notes { get => GetColumnValue<string>(NotesEntityColumn); set => SetColumnValue(NotesEntityColumn, value); }
        public virtual string NotesInternal { get => GetColumnValue<string>(NotesInternalEntityColumn); set => SetColumnValue(NotesInternalEntityColumn, value); }
        public virtual decimal SpiffAmount { get => GetColumnValue<decimal>(SpiffAmountEntityColumn); set => SetColumnValue(SpiffAmountEntityColumn, value); }
        public virtual bool IsCaseProduct { get => GetColumnValue<bool>(IsCaseProductEntityColumn); set => SetColumnValue(IsCaseProductEntityColumn, value); }
        public virtual string MfgPartNum { get => GetColumnValue<string>(MfgPartNumEntityColumn); set => SetColumnValue(MfgPartNumEntityColumn, value); }
        public virtual long? UomBaseProductId { get => GetColumnValue<long?>(UomBaseProductIdEntityColumn); set => SetColumnValue(UomBaseProductIdEntityColumn, value); }
        public virtual decimal UomBaseQtyMultiplier { get => GetColumnValue<decimal>(UomBaseQtyMultiplierEntityColumn); set => SetColumnValue(UomBaseQtyMultiplierEntityColumn, value); }
        public virtual long? PrimaryVendorId { get => GetColumnValue<long?>(PrimaryVendorIdEntityColumn); set => SetColumnValue(PrimaryVendorIdEntityColumn, value); }
        public virtual decimal? PrimaryVendorCost { get => GetColumnValue<decimal?>(PrimaryVendorCostEntityColumn); set => SetColumnValue(PrimaryVendorCostEntityColumn, value); }
        public virtual long ModifiedBy { get => GetColumnValue<long>(ModifiedByEntityColumn); set => SetColumnValue(ModifiedByEntityColumn, value); }
        public virtual DateTime? ModifyDate { get => GetColumnValue<DateTime?>(ModifyDateEntityColumn); set => SetColumnValue(ModifyDateEntityColumn, value); }
        public virtual bool IsWebItem { get => GetColumnValue<bool>(IsWebItemEntityColumn); set => SetColumnValue(IsWebItemEntityColumn, value); }
        public virtual DateTime LastRcvd { get => GetColumnValue<DateTime>(LastRcvdEntityColumn); set => SetColumnValue(LastRcvdEntityColumn, value); }
        public virtual bool EnforceSN { get => GetColumnValue<bool>(EnforceSNEntityColumn); set => SetColumnValue(EnforceSNEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
        public virtual string PrimaryVendorItemNum { get => GetColumnValue<string>(PrimaryVendorItemNumEntityColumn); set => SetColumnValue(PrimaryVendorItemNumEntityColumn, value); }
        public virtual string PrimaryVendorAbvName { get => GetColumnValue<string>(PrimaryVendorAbvNameEntityColumn); set => SetColumnValue(PrimaryVendorAbvNameEntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual bool UserVisible { get => GetColumnValue<bool>(UserVisibleEntityColumn); set => SetColumnValue(UserVisibleEntityColumn, value); }
        public virtual long? DepartmentCode { get => GetColumnValue<long?>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual long? CategoryCode { get => GetColumnValue<long?>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual long? SubCategoryCode { get => GetColumnValue<long?>(SubCategoryCodeEntityColumn); set => SetColumnValue(SubCategoryCodeEntityColumn, value); }
        public virtual string SoldAs { get => GetColumnValue<string>(SoldAsEntityColumn); set => SetColumnValue(SoldAsEntityColumn, value); }
        public virtual short SkuGenerationType { get => GetColumnValue<short>(SkuGenerationTypeEntityColumn); set => SetColumnValue(SkuGenerationTypeEntityColumn, value); }
        public virtual long ProductStatusId { get => GetColumnValue<long>(ProductStatusIdEntityColumn); set => SetColumnValue(ProductStatusIdEntityColumn, value); }
        public virtual bool NonReturnable { get => GetColumnValue<bool>(NonReturnableEntityColumn); set => SetColumnValue(NonReturnableEntityColumn, value); }
        public virtual bool Nondiscount { get => GetColumnValue<bool>(NondiscountEntityColumn); set => SetColumnValue(NondiscountEntityColumn, value); }
        public virtual bool NonCommission { get => GetColumnValue<bool>(NonCommissionEntityColumn); set => SetColumnValue(NonCommissionEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual long? BrandId { get => GetColumnValue<long?>(BrandIdEntityColumn); set => SetColumnValue(BrandIdEntityColumn, value); }
        public virtual bool ApplyRestockingFee { get => GetColumnValue<bool>(ApplyRestockingFeeEntityColumn); set => SetColumnValue(ApplyRestockingFeeEntityColumn, value); }
        public virtual bool AllowPriceLevels { get => GetColumnValue<bool>(AllowPriceLevelsEntityColumn); set => SetColumnValue(AllowPriceLevelsEntityColumn, value); }
        public virtual bool AllowPriceChange { get => GetColumnValue<bool>(AllowPriceChangeEntityColumn); set => SetColumnValue(AllowPriceChangeEntityColumn, value); }
        public virtual int DefaultReturnType { get => GetColumnValue<int>(DefaultReturnTypeEntityColumn); set => SetColumnValue(DefaultReturnTypeEntityColumn, value); }
        public virtual decimal InitialPrice { get => GetColumnValue<decimal>(InitialPriceEntityColumn); set => SetColumnValue(InitialPriceEntityColumn, value); }
        public virtual bool IsFood { get => GetColumnValue<bool>(IsFoodEntityColumn); set => SetColumnValue(IsFoodEntityColumn, value); }
        public virtual bool IsNonInventory { get => GetColumnValue<bool>(IsNonInventoryEntityColumn); set => SetColumnValue(IsNonInventoryEntityColumn, value); }
        public virtual bool IsTaxable { get => GetColumnValue<bool>(IsTaxableEntityColumn); set => SetColumnValue(IsTaxableEntityColumn, value); }
        public virtual bool IsTobacco { get => GetColumnValue<bool>(IsTobaccoEntityColumn); set => SetColumnValue(IsTobaccoEntityColumn, value); }
        public virtual bool IsWebFeatured { get => GetColumnValue<bool>(IsWebFeaturedEntityColumn); set => SetColumnValue(IsWebFeaturedEntityColumn, value); }
        public virtual bool IsWebPublished { get => GetColumnValue<bool>(IsWebPublishedEntityColumn); set => SetColumnValue(IsWebPublishedEntityColumn, value); }
        public virtual string ItemDimensions { get => GetColumnValue<string>(ItemDimensionsEntityColumn); set => SetColumnValue(ItemDimensionsEntityColumn, value); }
        public virtual decimal LastPrice { get => GetColumnValue<decimal>(LastPriceEntityColumn); set => SetColumnValue(LastPriceEntityColumn, value); }
        public virtual decimal Margin { get => GetColumnValue<decimal>(MarginEntityColumn); set => SetColumnValue(MarginEntityColumn, value); }
        public virtual decimal MarkupCost { get => GetColumnValue<decimal>(MarkupCostEntityColumn); set => SetColumnValue(MarkupCostEntityColumn, value); }
        public virtual decimal MarkupCostMaintain { get => GetColumnValue<decimal>(MarkupCostMaintainEntityColumn); set => SetColumnValue(MarkupCostMaintainEntityColumn, value); }
        public virtual decimal MarkupCostPercent { get => GetColumnValue<decimal>(MarkupCostPercentEntityColumn); set => SetColumnValue(MarkupCostPercentEntityColumn, value); }
        public virtual string UDF7 { get => GetColumnValue<string>(UDF7EntityColumn); set => SetColumnValue(UDF7EntityColumn, value); }
        public virtual string UDF8 { get => GetColumnValue<string>(UDF8EntityColumn); set => SetColumnValue(UDF8EntityColumn, value); }
        public virtual string ProductStatusName { get => GetColumnValue<string>(ProductStatusNameEntityColumn); set => SetColumnValue(ProductStatusNameEntityColumn, value); }
        public virtual bool IsFlashItem { get => GetColumnValue<bool>(IsFlashItemEntityColumn); set => SetColumnValue(IsFlashItemEntityColumn, value); }
        public virtual decimal ItemWeight { get => GetColumnValue<decimal>(ItemWeightEntityColumn); set => SetColumnValue(ItemWeightEntityColumn, value); }
        public virtual bool IsVariablePrice { get => GetColumnValue<bool>(IsVariablePriceEntityColumn); set => SetColumnValue(IsVariablePriceEntityColumn, value); }
        public virtual decimal? VariableMinPrice { get => GetColumnValue<decimal?>(VariableMinPriceEntityColumn); set => SetColumnValue(VariableMinPriceEntityColumn, value); }
        public virtual decimal? VariableMaxPrice { get => GetColumnValue<decimal?>(VariableMaxPriceEntityColumn); set => SetColumnValue(VariableMaxPriceEntityColumn, value); }
        public virtual bool IsStyleItem { get => GetColumnValue<bool>(IsStyleItemEntityColumn); set => SetColumnValue(IsStyleItemEntityColumn, value); }
        public virtual bool EnableSN { get => GetColumnValue<bool>(EnableSNEntityColumn); set => SetColumnValue(EnableSNEntityColumn, value); }
        public virtual bool IsArPayment { get => GetColumnValue<bool>(IsArPaymentEntityColumn); set => SetColumnValue(IsArPaymentEntityColumn, value); }
        public virtual bool IsLabor { get => GetColumnValue<bool>(IsLaborEntityColumn); set => SetColumnValue(IsLaborEntityColumn, value); }
        public virtual bool UseAltTaxRate { get => GetColumnValue<bool>(UseAltTaxRateEntityColumn); set => SetColumnValue(UseAltTaxRateEntityColumn, value); }
        public virtual string PromoTag { get => GetColumnValue<string>(PromoTagEntityColumn); set => SetColumnValue(PromoTagEntityColumn, value); }
        public virtual string WebVariantGUID { get => GetColumnValue<string>(WebVariantGUIDEntityColumn); set => SetColumnValue(WebVariantGUIDEntityColumn, value); }
        public virtual string WebVariantId { get => GetColumnValue<string>(WebVariantIdEntityColumn); set => SetColumnValue(WebVariantIdEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual string Message { get => GetColumnValue<string>(MessageEntityColumn); set => SetColumnValue(MessageEntityColumn, value); }
        public virtual bool EnableSNPromptAddItem { get => GetColumnValue<bool>(EnableSNPromptAddItemEntityColumn); set => SetColumnValue(EnableSNPromptAddItemEntityColumn, value); }
        public virtual bool EnableSNPromptTender { get => GetColumnValue<bool>(EnableSNPromptTenderEntityColumn); set => SetColumnValue(EnableSNPromptTenderEntityColumn, value); }
        public virtual bool EnableSNPromptComplete { get => GetColumnValue<bool>(EnableSNPromptCompleteEntityColumn); set => SetColumnValue(EnableSNPromptCompleteEntityColumn, value); }
        public virtual bool ReturnRequiresManager { get => GetColumnValue<bool>(ReturnRequiresManagerEntityColumn); set => SetColumnValue(ReturnRequiresManagerEntityColumn, value); }
        public virtual decimal PriceLevel { get => GetColumnValue<decimal>(PriceLevelEntityColumn); set => SetColumnValue(PriceLevelEntityColumn, value); }
        public virtual bool IsNew { get => GetColumnValue<bool>(IsNewEntityColumn); set => SetColumnValue(IsNewEntityColumn, value); }
        public virtual string ConflictSku { get => GetColumnValue<string>(ConflictSkuEntityColumn); set => SetColumnValue(ConflictSkuEntityColumn, value); }
        public virtual long? CustomerId { get => GetColumnValue<long?>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string CustomerEmail { get => GetColumnValue<string>(CustomerEmailEntityColumn); set => SetColumnValue(CustomerEmailEntityColumn, value); }
        public virtual string CustomerFirstName { get => GetColumnValue<string>(CustomerFirstNameEntityColumn); set => SetColumnValue(CustomerFirstNameEntityColumn, value); }
        public virtual string ReceiptNum { get => GetColumnValue<string>(ReceiptNumEntityColumn); set => SetColumnValue(ReceiptNumEntityColumn, value); }
        public virtual string CustomerLastName { get => GetColumnValue<string>(CustomerLastNameEntityColumn); set => SetColumnValue(CustomerLastNameEntityColumn, value); }
        public virtual string NextSku { get => GetColumnValue<string>(NextSkuEntityColumn); set => SetColumnValue(NextSkuEntityColumn, value); }
        public virtual string WebUPC { get => GetColumnValue<string>(WebUPCEntityColumn); set => SetColumnValue(WebUPCEntityColumn, value); }
        public virtual long? DepartmentId { get => GetColumnValue<long?>(DepartmentIdEntityColumn); set => SetColumnValue(DepartmentIdEntityColumn, value); }
        public virtual long? CategoryId { get => GetColumnValue<long?>(CategoryIdEntityColumn); set => SetColumnValue(CategoryIdEntityColumn, value); }
        public virtual long? SubCategoryId { get => GetColumnValue<long?>(SubCategoryIdEntityColumn); set => SetColumnValue(SubCategoryIdEntityColumn, value); }
        public virtual long ProductType { get => GetColumnValue<long>(ProductTypeEntityColumn); set => SetColumnValue(ProductTypeEntityColumn, value); }
        public EntityList<ProductVendor> ProductVendors => GetChildren<ProductVendor>(EntityRelations.Product_ProductVendor);
        public EntityList<InvStoreQty> InvStoreQtys => GetChildren<InvStoreQty>(EntityRelations.Product_InvStoreQty);
        public ProductStatus ProductStatus { get => GetParent<ProductStatus>(EntityRelations.ProductStatus_Product); set => SetColumnValue(ProductStatusIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public Department Department { get => GetParent<Department>(EntityRelations.Department_Product); set => SetColumnValue(DepartmentIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public Category Category { get => GetParent<Category>(EntityRelations.Category_Product); set => SetColumnValue(CategoryIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public SubCategory SubCategory { get => GetParent<SubCategory>(EntityRelations.SubCategory_Product); set => SetColumnValue(SubCategoryIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public Brand Brand { get => GetParent<Brand>(EntityRelations.Brand_Product); set => SetColumnValue(BrandIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public EntityList<DefectiveItem> DefectiveItems => GetChildren<DefectiveItem>(EntityRelations.Product_DefectiveItem);
        public EntityList<ProductBarcode> ProductBarcodes => GetChildren<ProductBarcode>(EntityRelations.Product_ProductBarcode);
        public EntityList<ProductImage> ProductImages => GetChildren<ProductImage>(EntityRelations.Product_ProductImage);
        public long ProductId { get => Id; set => Id = value; }
    }

    public partial class Product : ProductDataRow
    {
        public Product(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Product Create(PersistenceManager manager, string description, string sku, string skuExtended, long companyCode, long employeeId, bool isAgeRestricted = false, int minAgeRestriction = 0, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Product>(manager, logger, logging, e => { e.Description = description; e.Sku = sku; e.SkuExtended = skuExtended; e.CompanyCode = companyCode; e.CreatedBy = employeeId; e.IsAgeRestricted = isAgeRestricted; e.MinAgeRestriction = minAgeRestriction; });
        }
    }
}
