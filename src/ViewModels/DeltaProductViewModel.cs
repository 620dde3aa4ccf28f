/*
 * Keeps a snapshot of a product's values as they were when loaded, and reports field by field
 * whether the editable values on the base view model now differ from it. The constructors fill the
 * snapshot from different sources: a Product entity, a flattened catalog view row, or nothing for
 * new products. Each HasChanged property compares its stored original with the matching base
 * property on every read, and ProductChanged ORs those flags into one answer.
 * UpdateOrigToCurrentValues moves the snapshot forward to the current base values, while
 * ResetToOrigData writes the snapshot back onto the base, so the two run in opposite directions.
 */
using System;

using RT2_5.Models;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using EntityServices.Services;
using EntityServices.Enums;
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// The base holds the live, editable values, and this subclass adds one Orig property per
    /// tracked field with a computed flag beside it. Only the originals for Size1, Department,
    /// Category, SubCategory and Color accept outside writes and raise PropertyChanged, so a bound
    /// view can refresh them. OrigIsVarPrice can also be set from outside, but it raises no
    /// notification. The remaining originals change only through the constructors and
    /// UpdateOrigToCurrentValues.
    /// </summary>
    public class DeltaProductViewModel : ProductUploadViewModel
    {

        /// <summary>
        /// Backing fields for the five originals whose setters raise PropertyChanged; the other
        /// originals are auto-properties.
        /// </summary>
        private string _origColor;
        private string _origSubCategory;
        private string _origCategory;
        private string _origDepartment;
        private string _origSize1;

        /// <summary>
        /// Captures the originals from the entity after the base constructor has filled the
        /// editable values. Whether each flag starts out false depends on the base constructor
        /// producing the same value from the same entity member.
        /// </summary>
        public DeltaProductViewModel(Product product) : base(product)
        {
            OrigSku = product.Sku;
            OrigSkuExtended = product.SkuExtended;
            // The brand name comes through the navigation property and is null when no Brand is
            // loaded, while BrandId on the next lines is read from the entity either way;
            // department, category and sub category follow the same pattern.
            OrigBrand = product.Brand?.DisplayName;
            OrigBrandId = product.BrandId;
            OrigDescription = product.Description;
            OrigDescription2 = product.Description2;
            OrigDescription3 = product.Description3;
            OrigDescription4 = product.Description4;
            OrigUDF1 = product.UDF1;
            OrigUDF2 = product.UDF2;
            OrigUDF3 = product.UDF3;
            OrigUDF4 = product.UDF4;
            OrigUDF5 = product.UDF5;
            OrigUDF6 = product.UDF6;
            OrigSize1 = product.Size1;
            OrigSize1Description = product.Size1Description;
            OrigSize2 = product.Size2;
            OrigSize2Description = product.Size2Description;
            OrigDepartment = product.Department?.Description;
            OrigDepartmentCode = product.DepartmentCode;
            OrigCategory = product.Category?.Description;
            OrigCategoryCode = product.CategoryCode;
            OrigSubCategory = product.SubCategory?.Description;
            OrigSubCategoryCode = product.SubCategoryCode;
            OrigColor = product.Color;
            OrigMSRP = product.Msrp;
            OrigAverageCost = product.AverageCost;
            OrigWholesalePrice = product.WholesalePrice;
            OrigMinAdvertisedPrice = product.MinAdvertisedPrice;
            OrigCatalogPrice = product.Price;
            OrigNotes = product.Notes;
            OrigInternalNotes = product.NotesInternal;
            // OrigDimensions and OrigItemDimensions are both taken from ItemDimensions, so
            // DimensionsHasChanged and ItemDimensionsHasChanged move together.
            OrigDimensions = product.ItemDimensions;
            OrigWeightUnit = product.WeightUnit;
            OrigPromoTag = product.PromoTag;
            OrigInactive = product.Inactive;
            OrigSupplementalTaxRequired = product.SupplementalTaxRequired;
            OrigIsAgeRestricted = product.IsAgeRestricted;
            OrigMinAgeRestriction = product.MinAgeRestriction;
            OrigIsStyleItem = product.IsStyleItem;
            OrigIsFood = product.IsFood;
            OrigIsNonDiscount = product.Nondiscount;
            OrigIsNonInventory = product.IsNonInventory;
            OrigIsNonReturnable = product.NonReturnable;
            OrigIsTaxable = product.IsTaxable;
            OrigIsTobacco = product.IsTobacco;
            OrigProductStatusId = product.ProductStatusId;
            // The status name falls back to the empty string when no status is loaded, whereas the
            // other navigation names stay null in that case.
            OrigProductStatusName = product.ProductStatus?.Name??string.Empty;
            OrigAllowPriceChange = product.AllowPriceChange;
            OrigAllowPriceLevels = product.AllowPriceLevels;
            OrigSpiffAmount = product.SpiffAmount;
            OrigMargin = product.Margin;
            OrigMfgPartNum = product.MfgPartNum;
            OrigNonCommission = product.NonCommission;
            OrigApplyRestockingFee = product.ApplyRestockingFee;
            OrigEnforceSN = product.EnforceSN;
            OrigSoldAs = product.SoldAs;
            OrigProductTypeId = product.ProductType;
            OrigDefaultMin = product.DefaultMin;
            OrigDefaultMax = product.DefaultMax;
            OrigItemDimensions = product.ItemDimensions;
            OrigPrimaryVendor = product.PrimaryVendor;
            OrigIsVarPrice = product.IsVariablePrice;
            // The nullable limits are stored as 0 when absent, because the originals are
            // non-nullable decimals. A product with no minimum and one with a minimum of 0
            // therefore look the same to VariableMinPriceHasChanged.
            OrigVariableMinPrice = product.VariableMinPrice??0m;
            OrigVariableMaxPrice = product.VariableMaxPrice??0m;
            OrigIsWebItem = product.IsWebItem;
            OrigPrimaryVendor_Id = product.PrimaryVendorId;
            OrigMfgPartNum = product.MfgPartNum;


        }

        /// <summary>
        /// Performs the same capture from a catalog view row, where brand, department, category,
        /// sub category and status names are plain columns, so no null-conditional lookups are
        /// needed.
        /// </summary>
        public DeltaProductViewModel(viewProductCatalog product) : base(product)
        {
            OrigSku = product.Sku;
            OrigSkuExtended = product.SkuExtended;
            OrigBrand = product.Brand;
            OrigBrandId = product.BrandId;
            // The descriptions are read back from the base after its constructor ran, not from the
            // row, so these four originals equal what the base now holds.
            OrigDescription = base.Description;
            OrigDescription2 = base.Description2;
            OrigDescription3 = base.Description3;
            OrigDescription4 = base.Description4;
            OrigUDF1 = product.Udf1;
            OrigUDF2 = product.Udf2;
            OrigUDF3 = product.Udf3;
            OrigUDF4 = product.Udf4;
            OrigUDF5 = product.Udf5;
            OrigUDF6 = product.Udf6;
            OrigUDF7 = product.Udf7;
            OrigUDF8 = product.Udf8;
            OrigSize1 = product.Size1;
            OrigSize1Description = product.Size1Description;
            OrigSize2 = product.Size2;
            OrigSize2Description = product.Size2Description;
            OrigDepartment = product.DepartmentName;
            OrigDepartmentCode = product.DepartmentCode;
            OrigCategory = product.CategoryName;
            OrigCategoryCode = product.CategoryCode;
            OrigSubCategory = product.SubCategoryName;
            OrigSubCategoryCode = product.SubCategoryCode;
            OrigColor = product.Color;
            OrigMSRP = product.Msrp;
            OrigAverageCost = product.AverageCost;
            OrigWholesalePrice = product.WholesalePrice;
            OrigMinAdvertisedPrice = product.MinAdvertisedPrice;
            OrigCatalogPrice = product.CatalogPrice;
            OrigNotes = product.Notes;
            OrigInternalNotes = product.NotesInternal;
            OrigDimensions = product.ItemDimensions;
            OrigWeightUnit = product.WeightUnit;
            OrigPromoTag = product.PromoTag;
            OrigInactive = product.Inactive;
            OrigSupplementalTaxRequired = product.SupplementalTaxRequired;
            OrigIsAgeRestricted = product.IsAgeRestricted;
            OrigMinAgeRestriction = product.MinAgeRestriction;
            OrigIsStyleItem = product.IsStyleItem;
            OrigIsFood = product.IsFood;
            OrigIsNonDiscount = product.Nondiscount;
            OrigIsNonInventory = product.IsNonInventory;
            OrigIsNonReturnable = product.NonReturnable;
            OrigIsTaxable = product.IsTaxable;
            OrigIsTobacco = product.IsTobacco;
            OrigProductStatusId = product.ProductStatusId;
            OrigProductStatusName = product.ProductStatusName;
            OrigAllowPriceChange = product.AllowPriceChange;
            OrigAllowPriceLevels = product.AllowPriceLevels;
            OrigSpiffAmount = product.SpiffAmount;
            OrigMargin = product.Margin;
            OrigMfgPartNum = product.MfgPartNum;
            OrigNonCommission = product.NonCommission;
            OrigApplyRestockingFee = product.ApplyRestockingFee;
            OrigEnforceSN = product.EnforceSN;
            OrigSoldAs = product.SoldAs;
        
            OrigDefaultMin = product.DefaultMin;
            OrigDefaultMax = product.DefaultMax;
            OrigItemDimensions = product.ItemDimensions;
            OrigPrimaryVendor = product.PrimaryVendor;
            OrigIsVarPrice = product.IsVariablePrice;
            OrigVariableMinPrice = product.VariableMinPrice??0m;
            OrigVariableMaxPrice = product.VariableMaxPrice??0m;
            OrigIsWebItem = product.IsWebItem;
            OrigPrimaryVendor_Id = product.PrimaryVendorId;
        }

        /// <summary>
        /// Marks a brand-new product with no originals captured, so strings stay null, numbers stay
        /// 0 and booleans stay false. Any field the user fills in then reads as changed against
        /// those defaults.
        /// </summary>
        public DeltaProductViewModel()
        {
            IsNew = true;
        }

        /// <summary>
        /// Starts a new product from another base view model's values, then resets the identifying
        /// fields: ProductId becomes -1, SkuExtended gets placeholder text, and Size1, Size2 and
        /// Color are emptied. The originals stay at their defaults, so copied values already count
        /// as changes. For example, OrigSize1 is null while Size1 was set to the empty string;
        /// string != treats null and "" as different, so Size1HasChanged reads true if the base
        /// returns the value set here.
        /// </summary>
        public DeltaProductViewModel(ProductBaseViewModel product) : base (product)
        {
            IsNew = true;
            ProductId = -1;
            SkuExtended = "[Enter SKUExt]";
            Size1 = string.Empty;
            Size2 = string.Empty;
            Color = string.Empty;
        }

        public string OrigSku { get;  private set; }
        /// <summary>
        /// String flags use C#'s string !=, which is an ordinal, case-sensitive value comparison.
        /// "Red" against "red" counts as a change, and so does null against "".
        /// </summary>
        public bool SkuHasChanged { get => OrigSku != base.Sku;  }
        public string OrigSkuExtended { get; private set; }
        public bool SkuExtendedHasChanged { get => OrigSkuExtended != base.SkuExtended; }
        
        public string OrigBrand { get; private set; }
        public bool BrandHasChanged { get => OrigBrand != base.Brand; }
        public string OrigDescription { get; private set; }
        public bool DescriptionHasChanged { get => OrigDescription != base.Description; }
        public string OrigDescription2 { get; private set; }
        public bool Description2HasChanged { get => OrigDescription2 != base.Description2; }
        public string OrigDescription3 { get; private set; }
        public bool Description3HasChanged { get => OrigDescription3 != base.Description3; }
        public string OrigDescription4 { get; private set; }
        public bool Description4HasChanged { get => OrigDescription4 != base.Description4; }
        public string OrigUDF1 { get; private set; }
        public bool UDF1HasChanged { get => OrigUDF1 != base.UDF1; }
        public string OrigUDF2 { get; private set; }
        public bool UDF2HasChanged { get => OrigUDF2 != base.UDF2; }
        public string OrigUDF3 { get; private set; }
        public bool UDF3HasChanged { get => OrigUDF3 != base.UDF3; }
        public string OrigUDF4 { get; private set; }
        public bool UDF4HasChanged { get => OrigUDF4 != base.UDF4; }
        public string OrigUDF5 { get; private set; }
        public bool UDF5HasChanged { get => OrigUDF5 != base.UDF5; }
        public string OrigUDF6 { get; private set; }
        public bool UDF6HasChanged { get => OrigUDF6 != base.UDF6; }
        public string OrigUDF7 { get; private set; }
        public bool UDF7HasChanged { get => OrigUDF7 != base.UDF7; }
        public string OrigUDF8 { get; private set; }
        public bool UDF8HasChanged { get => OrigUDF8 != base.UDF8; }

        /// <summary>
        /// This public setter raises PropertyChanged so a bound view can show the original next to
        /// the edited value. UpdateOrigToCurrentValues goes through the same setter and therefore
        /// also notifies.
        /// </summary>
        public string OrigSize1 {
            get { return _origSize1; }
            set
            {
                _origSize1 = value;
                NotifyPropertyChanged(nameof(OrigSize1));
            }
        }
        public bool Size1HasChanged { get => OrigSize1 != base.Size1; }
        public string OrigSize1Description { get; private set; }
        public bool Size1DescriptionHasChanged { get => OrigSize1Description != base.Size1Description; }
        public string OrigSize2 { get; private set; }
        public bool Size2HasChanged { get => OrigSize2 != base.Size2; }
        public string OrigSize2Description { get; private set; }
        public bool Size2DescriptionHasChanged { get => OrigSize2Description != base.Size2Description; }

        public string OrigDepartment {
            get { return _origDepartment; }
            set
            {
                _origDepartment = value;
                NotifyPropertyChanged(nameof(OrigDepartment));
            }
        }
        /// <summary>
        /// Department, Category and SubCategory flags compare display names, while the matching
        /// Code flags compare codes separately. A department renamed under the same code therefore
        /// shows a name change but no code change.
        /// </summary>
        public bool DepartmentHasChanged { get => OrigDepartment != base.Department; }
        public string OrigCategory {
            get { return _origCategory; }
            set
            {
                _origCategory = value;
                NotifyPropertyChanged(nameof(OrigCategory));
            }
        }
        public bool CategoryHasChanged { get => OrigCategory != base.Category; }
        public string OrigSubCategory {
            get { return _origSubCategory; }
            set
            {
                _origSubCategory = value;
                NotifyPropertyChanged(nameof(OrigSubCategory));
            }
        }
        public bool SubCategoryHasChanged { get => OrigSubCategory != base.SubCategory; }
        public string OrigColor {
            get { return _origColor; }
            set
            {
                _origColor = value;
                NotifyPropertyChanged(nameof(OrigColor));
            }
        }
        public bool ColorHasChanged { get => OrigColor != base.Color; }
        public decimal OrigMSRP { get; private set; }
        /// <summary>
        /// Decimal != compares numeric value, not scale: 10.0m and 10.00m are equal, so a price
        /// written with more trailing zeros does not raise this flag.
        /// </summary>
        public bool MSRPHasChanged { get => OrigMSRP != base.MSRP; }
        public decimal OrigAverageCost { get; private set; }
        public bool AverageCostHasChanged { get => OrigAverageCost != base.AverageCost; }
        public decimal OrigWholesalePrice { get; private set; }
        public bool WholesalePriceHasChanged { get => OrigWholesalePrice != base.WholesalePrice; }
        public decimal OrigMinAdvertisedPrice { get; private set; }
        public bool MinAdvertisedPriceHasChanged { get => OrigMinAdvertisedPrice != base.MinAdvertisedPrice; }
        /// <summary>
        /// This is a nullable long comparison: two nulls are equal, while null against 5 counts as
        /// a change.
        /// </summary>
        public long? OrigDepartmentCode { get; private set; }
        public bool DepartmentCodeHasChanged { get => OrigDepartmentCode != base.DepartmentCode; }
        public long? OrigCategoryCode { get; private set; }
        public bool CategoryCodeHasChanged { get => OrigCategoryCode != base.CategoryCode; }
        public long? OrigSubCategoryCode { get; private set; }
        public bool SubCategoryCodeHasChanged { get => OrigSubCategoryCode != base.SubCategoryCode; }
        public decimal OrigCatalogPrice { get; private set; }
        public bool CatalogPriceHasChanged { get => OrigCatalogPrice != base.CatalogPrice; }

        public string OrigNotes { get; private set; }
        public bool NotesHasChanged { get => OrigNotes != base.Notes; }
        public string OrigInternalNotes { get; private set; }
        public bool InternalNotesHasChanged { get => OrigInternalNotes != base.InternalNotes; }

        public string OrigDimensions { get; private set; }
        public bool DimensionsHasChanged { get => OrigDimensions != base.ItemDimensions; }

        public long? OrigBrandId { get; private set; }
        public bool BrandIdHasChanged { get => OrigBrandId != base.BrandId; }

        public decimal OrigMargin { get; private set; }
        public bool MarginHasChanged { get => OrigMargin != base.Margin; }

        /// <summary>
        /// Takes the current base values as the new baseline. Afterwards each flag reads false as
        /// long as the base getters return what they last stored, so ProductChanged stays false
        /// until the next edit. This method is the reverse of ResetToOrigData. For a new field to
        /// be tracked end to end, it has to be added here, in ResetToOrigData, in the constructors
        /// and in ProductChanged.
        /// </summary>
        internal void UpdateOrigToCurrentValues()
        {
            OrigSku = base.Sku;
            OrigSkuExtended = base.SkuExtended;
            OrigBrand = base.Brand;
            OrigBrandId = base.BrandId;
            OrigDescription = base.Description;
            OrigDescription2 = base.Description2;
            OrigDescription3 = base.Description3;
            OrigDescription4 = base.Description4;
            OrigUDF1 = base.UDF1;
            OrigUDF2 = base.UDF2;
            OrigUDF3 = base.UDF3;
            OrigUDF4 = base.UDF4;
            OrigUDF5 = base.UDF5;
            OrigUDF6 = base.UDF6;
            OrigUDF7 = base.UDF7;
            OrigUDF8 = base.UDF8;
            // These five assignments go through the notifying setters, so they raise
            // PropertyChanged for their originals; the other originals update without
            // notification.
            OrigSize1 = base.Size1;
            OrigSize1Description = base.Size1Description;
            OrigSize2 = base.Size2;
            OrigSize2Description = base.Size2Description;
            OrigDepartment = base.Department;
            OrigDepartmentCode = base.DepartmentCode;
            OrigCategory = base.Category;
            OrigCategoryCode = base.CategoryCode;
            OrigSubCategory = base.SubCategory;
            OrigSubCategoryCode = base.SubCategoryCode;
            OrigColor = base.Color;
            OrigMSRP = base.MSRP;
            OrigAverageCost = base.AverageCost;
            OrigWholesalePrice = base.WholesalePrice;
            OrigMinAdvertisedPrice = base.MinAdvertisedPrice;
            OrigCatalogPrice = base.CatalogPrice;
            OrigNotes = base.Notes;
            OrigInternalNotes = base.InternalNotes;
            // OrigDimensions and OrigItemDimensions are both taken from ItemDimensions here as
            // well, keeping the two dimension flags in step.
            OrigDimensions = base.ItemDimensions;
            OrigWeightUnit = base.WeightUnit;
            OrigPromoTag = base.PromoTag;
            OrigInactive = base.Inactive;
            OrigSupplementalTaxRequired = base.SupplementalTaxRequired;
            OrigIsAgeRestricted = base.IsAgeRestricted;
            OrigMinAgeRestriction = base.MinAgeRestriction;
            OrigIsStyleItem = base.IsStyleItem;
            OrigIsFood = base.IsFood;
            OrigIsNonDiscount = base.IsNonDiscount;
            OrigIsNonInventory = base.IsNonInventory;
            OrigIsNonReturnable = base.IsNonReturnable;
            OrigIsTaxable = base.IsTaxable;
            OrigIsTobacco = base.IsTobacco;
            OrigProductStatusId = base.ProductStatusId;
            OrigProductStatusName = base.ProductStatusName;
            OrigAllowPriceChange = base.AllowPriceChange;
            OrigAllowPriceLevels = base.AllowPriceLevels;
            OrigSpiffAmount = base.SpiffAmount;
            OrigMargin = base.Margin;
            OrigMfgPartNum = base.MfgPartNum;
            OrigNonCommission = base.NonCommission;
            OrigApplyRestockingFee = base.ApplyRestockingFee;
            OrigEnforceSN = base.EnforceSN;
            OrigSoldAs = base.SoldAs;
            OrigProductTypeId = base.ProductTypeId;
            OrigDefaultMin = base.DefaultMin;
            OrigDefaultMax = base.DefaultMax;
            OrigItemDimensions = base.ItemDimensions;
            OrigPrimaryVendor = base.PrimaryVendor;
            OrigPrimaryVendor_Id = base.PrimaryVendorId;
            OrigIsVarPrice = base.IsVariablePrice;
            // The base values are assigned straight to the decimal originals, without the ??
            // fallback the constructors use.
            OrigVariableMinPrice = base.VariableMinPrice;
            OrigVariableMaxPrice = base.VariableMaxPrice;
            OrigIsWebItem = base.IsWebItem;
        }

        public string OrigMfgPartNum { get; private set; }
        public bool MfgPartNumHasChanged { get => OrigMfgPartNum != base.MfgPartNum; }
        public decimal OrigSpiffAmount { get; private set; }
        public bool SpiffAmountHasChanged { get => OrigSpiffAmount != base.SpiffAmount; }


        public bool OrigNonCommission { get; private set; }
        public bool NonCommissionHasChanged { get => OrigNonCommission != base.NonCommission; }

        public string OrigProductStatusName { get; private set; }
        public bool ProductStatusNameHasChanged { get => OrigProductStatusName != base.ProductStatusName; }
        public long? OrigProductStatusId { get; private set; }
        public bool ProductStatusIdHasChanged { get => OrigProductStatusId != base.ProductStatusId; }
        public bool OrigAllowPriceChange { get; private set; }
        public bool AllowPriceChangeHasChanged { get => OrigAllowPriceChange != base.AllowPriceChange; }
        public bool OrigApplyRestockingFee { get; private set; }
        public bool ApplyRestockingFeeHasChanged { get => OrigApplyRestockingFee != base.ApplyRestockingFee; }
        public bool OrigIsFood { get; private set; }
        public bool IsFoodHasChanged { get => OrigIsFood != base.IsFood; }
        public bool OrigIsTobacco { get; private set; }
        public bool IsTobaccoHasChanged { get => OrigIsTobacco != base.IsTobacco; }
        public bool OrigIsNonReturnable { get; private set; }
        public bool IsNonReturnableHasChanged { get => OrigIsNonReturnable != base.IsNonReturnable; }
        public bool OrigIsTaxable { get; private set; }
        public bool IsTaxableHasChanged { get => OrigIsTaxable != base.IsTaxable; }
        public bool OrigIsNonDiscount { get; private set; }
        public bool IsNonDiscountHasChanged { get => OrigIsNonDiscount != base.IsNonDiscount; }
        public bool OrigIsNonInventory { get; private set; }
        public bool IsNonInventoryHasChanged { get => OrigIsNonInventory != base.IsNonInventory; }
        public bool OrigEnforceSN { get; private set; }
        public bool EnforceSNHasChanged { get => OrigEnforceSN != base.EnforceSN; }
        public string OrigSoldAs { get; private set; }
        public bool SoldAsHasChanged { get => OrigSoldAs != base.SoldAs; }

        public long OrigProductTypeId { get; private set; }
        public bool ProductTypeIdHasChanged { get => OrigProductTypeId != base.ProductTypeId; }
        public int OrigDefaultMin { get; private set; }
        public bool DefaultMinHasChanged { get => OrigDefaultMin != base.DefaultMin; }
        public int OrigDefaultMax { get; private set; }
        public bool DefaultMaxHasChanged { get => OrigDefaultMax != base.DefaultMax; }
        public bool OrigAllowPriceLevels { get; private set; }
        public bool AllowPriceLevelsHasChanged { get => OrigAllowPriceLevels != base.AllowPriceLevels; }
        public string OrigItemDimensions { get; private set; }
        public bool ItemDimensionsHasChanged { get => OrigItemDimensions != base.ItemDimensions; }

        public string OrigPromoTag { get; private set; }
        public bool PromoTagHasChanged { get => OrigPromoTag != base.PromoTag; }

        /// <summary>
        /// Unlike the neighbouring originals, this one has a public setter and raises no
        /// notification. Code outside the class can therefore move the baseline for
        /// IsVariablePriceHasChanged without a bound view learning of it.
        /// </summary>
        public bool OrigIsVarPrice { get; set; }
        public bool IsVariablePriceHasChanged { get => OrigIsVarPrice != base.IsVariablePrice; }
        public string OrigWeightUnit { get; private set; }
        public bool WeightUnitHasChanged { get => OrigWeightUnit != base.WeightUnit; }
        public bool OrigInactive { get; private set; }
        public bool InactiveHasChanged { get => OrigInactive != base.Inactive; }
        public bool OrigSupplementalTaxRequired { get; private set; }
        public bool SupplementalTaxRequiredHasChanged { get => OrigSupplementalTaxRequired != base.SupplementalTaxRequired; }
        public bool OrigIsAgeRestricted { get; private set; }
        public bool IsAgeRestrictedRequiredHasChanged { get => OrigIsAgeRestricted != base.IsAgeRestricted; }
        public int OrigMinAgeRestriction { get; private set; }
        public bool MinAgeRestrictionsHasChanged { get => OrigMinAgeRestriction != base.MinAgeRestriction; }
        public bool OrigIsStyleItem { get; private set; }
        public bool IsStyleItemHasChanged { get => OrigIsStyleItem != base.IsStyleItem; }
        public bool OrigIsWebItem { get; private set; }
        public bool IsWebItemHasChanged { get => OrigIsWebItem != base.IsWebItem; }
        public string OrigPrimaryVendor { get; private set; }
        public bool PrimaryVendorHasChanged { get => OrigPrimaryVendor != base.PrimaryVendor; }
        public long? OrigPrimaryVendor_Id { get; private set; }
        public bool PrimaryVendorIdHasChanged { get => OrigPrimaryVendor_Id != base.PrimaryVendorId; }
        public decimal OrigVariableMinPrice { get; private set; }
        public decimal OrigVariableMaxPrice { get; private set; }
        public bool VariableMinPriceHasChanged { get => OrigVariableMinPrice != base.VariableMinPrice; }
        public bool VariableMaxPriceHasChanged { get => OrigVariableMaxPrice != base.VariableMaxPrice; }

        /// <summary>
        /// Answers whether any tracked field differs from its original by OR-ing the flags;
        /// evaluation stops at the first true flag, so the order affects only cost.
        /// ProductStatusNameHasChanged is not in the list, so the status counts as changed through
        /// its id alone.
        /// </summary>
        public bool ProductChanged()
        {
            return  CatalogPriceHasChanged || AllowPriceChangeHasChanged || AllowPriceLevelsHasChanged || ApplyRestockingFeeHasChanged || BrandHasChanged
                || CategoryCodeHasChanged || DepartmentCodeHasChanged || SubCategoryCodeHasChanged || DescriptionHasChanged || Description2HasChanged
                || Description3HasChanged || Description4HasChanged || ColorHasChanged || DefaultMaxHasChanged || DefaultMinHasChanged || EnforceSNHasChanged
                || DimensionsHasChanged || ItemDimensionsHasChanged || InactiveHasChanged || IsAgeRestrictedRequiredHasChanged || IsFoodHasChanged
                || IsNonDiscountHasChanged || IsNonReturnableHasChanged || IsStyleItemHasChanged || IsTaxableHasChanged || IsTobaccoHasChanged
                || AverageCostHasChanged || InternalNotesHasChanged || MarginHasChanged || MfgPartNumHasChanged || MinAdvertisedPriceHasChanged
                || MSRPHasChanged || NotesHasChanged || ProductStatusIdHasChanged || PromoTagHasChanged || Size1DescriptionHasChanged || Size1HasChanged
                || Size2DescriptionHasChanged || Size2HasChanged || SkuExtendedHasChanged || SkuHasChanged || SoldAsHasChanged || SpiffAmountHasChanged
                || SupplementalTaxRequiredHasChanged || UDF1HasChanged || UDF2HasChanged || UDF3HasChanged || UDF4HasChanged || UDF5HasChanged
                || UDF6HasChanged || UDF7HasChanged || UDF8HasChanged || NonCommissionHasChanged || WeightUnitHasChanged || WholesalePriceHasChanged
                || IsWebItemHasChanged || PrimaryVendorHasChanged || PrimaryVendorIdHasChanged || VariableMaxPriceHasChanged || VariableMinPriceHasChanged
                || BrandIdHasChanged || IsVariablePriceHasChanged;
        }

        /// <summary>
        /// Copies every stored original back onto the base properties through their setters, so any
        /// change handling in those setters runs for each field, including ProductTypeId,
        /// PrimaryVendor and IsWebItem.
        /// </summary>
        internal void ResetToOrigData()
        {
            // The whole reset shares one try block. If a base setter throws, the fields before it
            // are already restored, the later ones keep their edited values, and the exception is
            // logged rather than passed to the caller.
            try
            {
                base.Sku = OrigSku;
                base.SkuExtended = OrigSkuExtended;
                base.Brand = OrigBrand;
                base.BrandId = OrigBrandId;
                base.Description = OrigDescription;
                base.Description2 = OrigDescription2;
                base.Description3 = OrigDescription3;
                base.Description4 = OrigDescription4;
                base.UDF1 = OrigUDF1;
                base.UDF2 = OrigUDF2;
                base.UDF3 = OrigUDF3;
                base.UDF4 = OrigUDF4;
                base.UDF5 = OrigUDF5;
                base.UDF6 = OrigUDF6;
                base.UDF7 = OrigUDF7;
                base.UDF8 = OrigUDF8;
                base.Size1 = OrigSize1;
                base.Size1Description = OrigSize1Description;
                base.Size2 = OrigSize2;
                base.Size2Description = OrigSize2Description;
                base.Department = OrigDepartment;
                base.DepartmentCode = OrigDepartmentCode;
                base.Category = OrigCategory;
                base.CategoryCode = OrigCategoryCode;
                base.SubCategory = OrigSubCategory;
                base.SubCategoryCode = OrigSubCategoryCode;
                base.Color = OrigColor;
                base.MSRP = OrigMSRP;
                base.AverageCost = OrigAverageCost;
                base.WholesalePrice = OrigWholesalePrice;
                base.MinAdvertisedPrice = OrigMinAdvertisedPrice;
                base.CatalogPrice = OrigCatalogPrice;
                base.Notes = OrigNotes;
                base.InternalNotes = OrigInternalNotes;
                // ItemDimensions is written twice, first from OrigDimensions and later from
                // OrigItemDimensions; the later write is the one that remains.
                base.ItemDimensions = OrigDimensions;
                base.WeightUnit = OrigWeightUnit;
                base.PromoTag = OrigPromoTag;
                base.Inactive = OrigInactive;
                base.SupplementalTaxRequired = OrigSupplementalTaxRequired;
                base.IsAgeRestricted = OrigIsAgeRestricted;
                base.MinAgeRestriction = OrigMinAgeRestriction;
                base.IsStyleItem = OrigIsStyleItem;
                base.IsFood = OrigIsFood;
                base.IsNonDiscount = OrigIsNonDiscount;
                base.IsNonInventory = OrigIsNonInventory;
                base.IsNonReturnable = OrigIsNonReturnable;
                base.IsTaxable = OrigIsTaxable;
                base.IsTobacco = OrigIsTobacco;
                base.ProductStatusId = OrigProductStatusId;
                base.ProductStatusName = OrigProductStatusName;
                base.AllowPriceChange = OrigAllowPriceChange;
                base.AllowPriceLevels = OrigAllowPriceLevels;
                base.SpiffAmount = OrigSpiffAmount;
                base.Margin = OrigMargin;
                base.MfgPartNum = OrigMfgPartNum;
                base.NonCommission = OrigNonCommission;
                base.ApplyRestockingFee = OrigApplyRestockingFee;
                base.EnforceSN = OrigEnforceSN;
                base.SoldAs = OrigSoldAs;
                base.DefaultMin = OrigDefaultMin;
                base.DefaultMax = OrigDefaultMax;
                base.ItemDimensions = OrigItemDimensions;
                base.VariableMinPrice = OrigVariableMinPrice;
                base.VariableMaxPrice = OrigVariableMaxPrice;
                base.IsVariablePrice = OrigIsVarPrice;
                base.IsWebItem = OrigIsWebItem;
                base.PrimaryVendor = OrigPrimaryVendor;
                base.PrimaryVendorId = OrigPrimaryVendor_Id;
                base.ProductTypeId = OrigProductTypeId;
            }
            catch (Exception ex)
            {
                // Logs through the shared logging service with the global context info. Nothing is
                // rethrown, so the caller cannot tell a partial reset from a complete one.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
          
            
        }




    }
}
