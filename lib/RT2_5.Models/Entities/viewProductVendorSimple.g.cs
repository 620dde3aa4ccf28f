// Generated entity columns of viewProductVendorSimple (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductVendorSimpleDataRow : Entity
    {
        protected viewProductVendorSimpleDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "CompanyCode", typeof(long));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "VendorId", typeof(long));
        public static readonly EntityColumn AllowOnNormPoEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "AllowOnNormPo", typeof(bool));
        public static readonly EntityColumn ProductInactiveEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductInactive", typeof(int));
        public static readonly EntityColumn ProductVendorInactiveEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductVendorInactive", typeof(int));
        public static readonly EntityColumn IsNonInventoryEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "IsNonInventory", typeof(bool));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductId", typeof(long));
        public static readonly EntityColumn StoreQuantityEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "StoreQuantity", typeof(int));
        public static readonly EntityColumn UOMStoreQtyEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "UOMStoreQty", typeof(decimal));
        public static readonly EntityColumn MinEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Min", typeof(int));
        public static readonly EntityColumn MaxEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Max", typeof(int));
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "OnOrderQty", typeof(int?));
        public static readonly EntityColumn TotalSoldInRangeEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "TotalSoldInRange", typeof(decimal));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "SkuExtended", typeof(string));
        public static readonly EntityColumn ProductSkuExtendedEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductSkuExtended", typeof(string));
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "VendorName", typeof(string));
        public static readonly EntityColumn ProductVendorCostEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductVendorCost", typeof(decimal));
        public static readonly EntityColumn ProductSkuEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductSku", typeof(string));
        public static readonly EntityColumn ProductDescriptionEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductDescription", typeof(string));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "AverageCost", typeof(decimal));
        public static readonly EntityColumn LastCostEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "LastCost", typeof(decimal));
        public static readonly EntityColumn CatalogPriceEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "CatalogPrice", typeof(decimal));
        public static readonly EntityColumn ProductSize1EntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductSize1", typeof(string));
        public static readonly EntityColumn ProductSize2EntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductSize2", typeof(string));
        public static readonly EntityColumn ProductColorEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductColor", typeof(string));
        public static readonly EntityColumn ProductDeptCodeEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductDeptCode", typeof(string));
        public static readonly EntityColumn ProductCatCodeEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductCatCode", typeof(string));
        public static readonly EntityColumn ProductSubCatCodeEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductSubCatCode", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Sku", typeof(string));
        public static readonly EntityColumn KeyEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Key", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Description", typeof(string));
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Price", typeof(decimal));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Color", typeof(string));
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "DepartmentCode", typeof(string));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "CategoryCode", typeof(string));
        public static readonly EntityColumn SubCategoryCodeEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "SubCategoryCode", typeof(string));
        public static readonly EntityColumn MarginEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Margin", typeof(decimal));
        public static readonly EntityColumn ProductVendorIdEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductVendorId", typeof(long));
        public static readonly EntityColumn ProductVendorIsPrimaryVendorEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductVendorIsPrimaryVendor", typeof(bool));
        public static readonly EntityColumn ProductVendorVendorItemNumEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "ProductVendorVendorItemNum", typeof(string));
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Description2", typeof(string));
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Description3", typeof(string));
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Description4", typeof(string));
        public static readonly EntityColumn UDF1EntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "UDF1", typeof(string));
        public static readonly EntityColumn UDF2EntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "UDF2", typeof(string));
        public static readonly EntityColumn UDF3EntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "UDF3", typeof(string));
        public static readonly EntityColumn UDF4EntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "UDF4", typeof(string));
        public static readonly EntityColumn UDF5EntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "UDF5", typeof(string));
        public static readonly EntityColumn UDF6EntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "UDF6", typeof(string));
        public static readonly EntityColumn MfgPartNumEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "MfgPartNum", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Department", typeof(string));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "Category", typeof(string));
        public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(viewProductVendorSimple), "SubCategory", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual bool AllowOnNormPo { get => GetColumnValue<bool>(AllowOnNormPoEntityColumn); set => SetColumnValue(AllowOnNormPoEntityColumn, value); }
        public virtual int ProductInactive { get => GetColumnValue<int>(ProductInactiveEntityColumn); set => SetColumnValue(ProductInactiveEntityColumn, value); }
        public virtual int ProductVendorInactive { get => GetColumnValue<int>(ProductVendorInactiveEntityColumn); set => SetColumnValue(ProductVendorInactiveEntityColumn, value); }
        public virtual bool IsNonInventory { get => GetColumnValue<bool>(IsNonInventoryEntityColumn); set => SetColumnValue(IsNonInventoryEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual int StoreQuantity { get => GetColumnValue<int>(StoreQuantityEntityColumn); set => SetColumnValue(StoreQuantityEntityColumn, value); }
        public virtual decimal UOMStoreQty { get => GetColumnValue<decimal>(UOMStoreQtyEntityColumn); set => SetColumnValue(UOMStoreQtyEntityColumn, value); }
        public virtual int Min { get => GetColumnValue<int>(MinEntityColumn); set => SetColumnValue(MinEntityColumn, value); }
        public virtual int Max { get => GetColumnValue<int>(MaxEntityColumn); set => SetColumnValue(MaxEntityColumn, value); }
        public virtual int? OnOrderQty { get => GetColumnValue<int?>(OnOrderQtyEntityColumn); set => SetColumnValue(OnOrderQtyEntityColumn, value); }
        public virtual decimal TotalSoldInRange { get => GetColumnValue<decimal>(TotalSoldInRangeEntityColumn); set => SetColumnValue(TotalSoldInRangeEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string ProductSkuExtended { get => GetColumnValue<string>(ProductSkuExtendedEntityColumn); set => SetColumnValue(ProductSkuExtendedEntityColumn, value); }
        public virtual string VendorName { get => GetColumnValue<string>(VendorNameEntityColumn); set => SetColumnValue(VendorNameEntityColumn, value); }
        public virtual decimal ProductVendorCost { get => GetColumnValue<decimal>(ProductVendorCostEntityColumn); set => SetColumnValue(ProductVendorCostEntityColumn, value); }
        public virtual string ProductSku { get => GetColumnValue<string>(ProductSkuEntityColumn); set => SetColumnValue(ProductSkuEntityColumn, value); }
        public virtual string ProductDescription { get => GetColumnValue<string>(ProductDescriptionEntityColumn); set => SetColumnValue(ProductDescriptionEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual decimal LastCost { get => GetColumnValue<decimal>(LastCostEntityColumn); set => SetColumnValue(LastCostEntityColumn, value); }
        public virtual decimal CatalogPrice { get => GetColumnValue<decimal>(CatalogPriceEntityColumn); set => SetColumnValue(CatalogPriceEntityColumn, value); }
        public virtual string ProductSize1 { get => GetColumnValue<string>(ProductSize1EntityColumn); set => SetColumnValue(ProductSize1EntityColumn, value); }
        public virtual string ProductSize2 { get => GetColumnValue<string>(ProductSize2EntityColumn); set => SetColumnValue(ProductSize2EntityColumn, value); }
        public virtual string ProductColor { get => GetColumnValue<string>(ProductColorEntityColumn); set => SetColumnValue(ProductColorEntityColumn, value); }
        public virtual string ProductDeptCode { get => GetColumnValue<string>(ProductDeptCodeEntityColumn); set => SetColumnValue(ProductDeptCodeEntityColumn, value); }
        public virtual string ProductCatCode { get => GetColumnValue<string>(ProductCatCodeEntityColumn); set => SetColumnValue(ProductCatCodeEntityColumn, value); }
        public virtual string ProductSubCatCode { get => GetColumnValue<string>(ProductSubCatCodeEntityColumn); set => SetColumnValue(ProductSubCatCodeEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string Key { get => GetColumnValue<string>(KeyEntityColumn); set => SetColumnValue(KeyEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual decimal Price { get => GetColumnValue<decimal>(PriceEntityColumn); set => SetColumnValue(PriceEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string DepartmentCode { get => GetColumnValue<string>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual string CategoryCode { get => GetColumnValue<string>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual string SubCategoryCode { get => GetColumnValue<string>(SubCategoryCodeEntityColumn); set => SetColumnValue(SubCategoryCodeEntityColumn, value); }
        public virtual decimal Margin { get => GetColumnValue<decimal>(MarginEntityColumn); set => SetColumnValue(MarginEntityColumn, value); }
        public virtual long ProductVendorId { get => GetColumnValue<long>(ProductVendorIdEntityColumn); set => SetColumnValue(ProductVendorIdEntityColumn, value); }
        public virtual bool ProductVendorIsPrimaryVendor { get => GetColumnValue<bool>(ProductVendorIsPrimaryVendorEntityColumn); set => SetColumnValue(ProductVendorIsPrimaryVendorEntityColumn, value); }
        public virtual string ProductVendorVendorItemNum { get => GetColumnValue<string>(ProductVendorVendorItemNumEntityColumn); set => SetColumnValue(ProductVendorVendorItemNumEntityColumn, value); }
        public virtual string Description2 { get => GetColumnValue<string>(Description2EntityColumn); set => SetColumnValue(Description2EntityColumn, value); }
        public virtual string Description3 { get => GetColumnValue<string>(Description3EntityColumn); set => SetColumnValue(Description3EntityColumn, value); }
        public virtual string Description4 { get => GetColumnValue<string>(Description4EntityColumn); set => SetColumnValue(Description4EntityColumn, value); }
        public virtual string UDF1 { get => GetColumnValue<string>(UDF1EntityColumn); set => SetColumnValue(UDF1EntityColumn, value); }
        public virtual string UDF2 { get => GetColumnValue<string>(UDF2EntityColumn); set => SetColumnValue(UDF2EntityColumn, value); }
        public virtual string UDF3 { get => GetColumnValue<string>(UDF3EntityColumn); set => SetColumnValue(UDF3EntityColumn, value); }
        public virtual string UDF4 { get => GetColumnValue<string>(UDF4EntityColumn); set => SetColumnValue(UDF4EntityColumn, value); }
        public virtual string UDF5 { get => GetColumnValue<string>(UDF5EntityColumn); set => SetColumnValue(UDF5EntityColumn, value); }
        public virtual string UDF6 { get => GetColumnValue<string>(UDF6EntityColumn); set => SetColumnValue(UDF6EntityColumn, value); }
        public virtual string MfgPartNum { get => GetColumnValue<string>(MfgPartNumEntityColumn); set => SetColumnValue(MfgPartNumEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string Category { get => GetColumnValue<string>(CategoryEntityColumn); set => SetColumnValue(CategoryEntityColumn, value); }
        public virtual string SubCategory { get => GetColumnValue<string>(SubCategoryEntityColumn); set => SetColumnValue(SubCategoryEntityColumn, value); }
    }

    public partial class viewProductVendorSimple : viewProductVendorSimpleDataRow
    {
        public viewProductVendorSimple(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
