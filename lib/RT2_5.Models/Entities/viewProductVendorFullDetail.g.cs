// Generated entity columns of viewProductVendorFullDetail (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductVendorFullDetailDataRow : Entity
    {
        protected viewProductVendorFullDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "Id", typeof(long), true);
        public static readonly EntityColumn ProductCompanyCodeEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "ProductCompanyCode", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "ProductId", typeof(long));
        public static readonly EntityColumn ProductVendorInactiveEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "ProductVendorInactive", typeof(bool));
        public static readonly EntityColumn ProductSkuExtendedEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "ProductSkuExtended", typeof(string));
        public static readonly EntityColumn ProductIsNonInventoryEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "ProductIsNonInventory", typeof(bool));
        public static readonly EntityColumn ProductDescriptionEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "ProductDescription", typeof(string));
        public static readonly EntityColumn ProductVendorCostEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "ProductVendorCost", typeof(decimal));
        public static readonly EntityColumn ProductVendorByPalletOnlyEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "ProductVendorByPalletOnly", typeof(bool));
        public static readonly EntityColumn ProductVendorQtyOnPalletEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "ProductVendorQtyOnPallet", typeof(decimal));
        public static readonly EntityColumn ProductVendorPalletPriceEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "ProductVendorPalletPrice", typeof(decimal));
        public static readonly EntityColumn ProductCatelogPriceEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "ProductCatelogPrice", typeof(decimal));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "AverageCost", typeof(decimal));
        public static readonly EntityColumn ProductVendorVendorItemNumEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "ProductVendorVendorItemNum", typeof(string));
        public static readonly EntityColumn ProductVendorIdEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "ProductVendorId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "CompanyCode", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "Inactive", typeof(bool));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "SkuExtended", typeof(string));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "VendorId", typeof(long));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "Sku", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "Color", typeof(string));
        public static readonly EntityColumn DepartmentNameEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "DepartmentName", typeof(string));
        public static readonly EntityColumn CategoryNameEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "CategoryName", typeof(string));
        public static readonly EntityColumn SubCategoryNameEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "SubCategoryName", typeof(string));
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "Description2", typeof(string));
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "Description3", typeof(string));
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "Description4", typeof(string));
        public static readonly EntityColumn UDF1EntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "UDF1", typeof(string));
        public static readonly EntityColumn UDF2EntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "UDF2", typeof(string));
        public static readonly EntityColumn UDF3EntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "UDF3", typeof(string));
        public static readonly EntityColumn UDF4EntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "UDF4", typeof(string));
        public static readonly EntityColumn UDF5EntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "UDF5", typeof(string));
        public static readonly EntityColumn UDF6EntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "UDF6", typeof(string));
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(viewProductVendorFullDetail), "VendorName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductCompanyCode { get => GetColumnValue<long>(ProductCompanyCodeEntityColumn); set => SetColumnValue(ProductCompanyCodeEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual bool ProductVendorInactive { get => GetColumnValue<bool>(ProductVendorInactiveEntityColumn); set => SetColumnValue(ProductVendorInactiveEntityColumn, value); }
        public virtual string ProductSkuExtended { get => GetColumnValue<string>(ProductSkuExtendedEntityColumn); set => SetColumnValue(ProductSkuExtendedEntityColumn, value); }
        public virtual bool ProductIsNonInventory { get => GetColumnValue<bool>(ProductIsNonInventoryEntityColumn); set => SetColumnValue(ProductIsNonInventoryEntityColumn, value); }
        public virtual string ProductDescription { get => GetColumnValue<string>(ProductDescriptionEntityColumn); set => SetColumnValue(ProductDescriptionEntityColumn, value); }
        public virtual decimal ProductVendorCost { get => GetColumnValue<decimal>(ProductVendorCostEntityColumn); set => SetColumnValue(ProductVendorCostEntityColumn, value); }
        public virtual bool ProductVendorByPalletOnly { get => GetColumnValue<bool>(ProductVendorByPalletOnlyEntityColumn); set => SetColumnValue(ProductVendorByPalletOnlyEntityColumn, value); }
        public virtual decimal ProductVendorQtyOnPallet { get => GetColumnValue<decimal>(ProductVendorQtyOnPalletEntityColumn); set => SetColumnValue(ProductVendorQtyOnPalletEntityColumn, value); }
        public virtual decimal ProductVendorPalletPrice { get => GetColumnValue<decimal>(ProductVendorPalletPriceEntityColumn); set => SetColumnValue(ProductVendorPalletPriceEntityColumn, value); }
        public virtual decimal ProductCatelogPrice { get => GetColumnValue<decimal>(ProductCatelogPriceEntityColumn); set => SetColumnValue(ProductCatelogPriceEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual string ProductVendorVendorItemNum { get => GetColumnValue<string>(ProductVendorVendorItemNumEntityColumn); set => SetColumnValue(ProductVendorVendorItemNumEntityColumn, value); }
        public virtual long ProductVendorId { get => GetColumnValue<long>(ProductVendorIdEntityColumn); set => SetColumnValue(ProductVendorIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string DepartmentName { get => GetColumnValue<string>(DepartmentNameEntityColumn); set => SetColumnValue(DepartmentNameEntityColumn, value); }
        public virtual string CategoryName { get => GetColumnValue<string>(CategoryNameEntityColumn); set => SetColumnValue(CategoryNameEntityColumn, value); }
        public virtual string SubCategoryName { get => GetColumnValue<string>(SubCategoryNameEntityColumn); set => SetColumnValue(SubCategoryNameEntityColumn, value); }
        public virtual string Description2 { get => GetColumnValue<string>(Description2EntityColumn); set => SetColumnValue(Description2EntityColumn, value); }
        public virtual string Description3 { get => GetColumnValue<string>(Description3EntityColumn); set => SetColumnValue(Description3EntityColumn, value); }
        public virtual string Description4 { get => GetColumnValue<string>(Description4EntityColumn); set => SetColumnValue(Description4EntityColumn, value); }
        public virtual string UDF1 { get => GetColumnValue<string>(UDF1EntityColumn); set => SetColumnValue(UDF1EntityColumn, value); }
        public virtual string UDF2 { get => GetColumnValue<string>(UDF2EntityColumn); set => SetColumnValue(UDF2EntityColumn, value); }
        public virtual string UDF3 { get => GetColumnValue<string>(UDF3EntityColumn); set => SetColumnValue(UDF3EntityColumn, value); }
        public virtual string UDF4 { get => GetColumnValue<string>(UDF4EntityColumn); set => SetColumnValue(UDF4EntityColumn, value); }
        public virtual string UDF5 { get => GetColumnValue<string>(UDF5EntityColumn); set => SetColumnValue(UDF5EntityColumn, value); }
        public virtual string UDF6 { get => GetColumnValue<string>(UDF6EntityColumn); set => SetColumnValue(UDF6EntityColumn, value); }
        public virtual string VendorName { get => GetColumnValue<string>(VendorNameEntityColumn); set => SetColumnValue(VendorNameEntityColumn, value); }
    }

    public partial class viewProductVendorFullDetail : viewProductVendorFullDetailDataRow
    {
        public viewProductVendorFullDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
