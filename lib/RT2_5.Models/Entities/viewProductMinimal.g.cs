// Generated entity columns of viewProductMinimal (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductMinimalDataRow : Entity
    {
        protected viewProductMinimalDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Id", typeof(long), true);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Sku", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewProductMinimal), "CompanyCode", typeof(long));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewProductMinimal), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Description", typeof(string));
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(viewProductMinimal), "Description2", typeof(string));
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(viewProductMinimal), "Description3", typeof(string));
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(viewProductMinimal), "Description4", typeof(string));
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Color", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewProductMinimal), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewProductMinimal), "Size2", typeof(string));
        public static readonly EntityColumn Size1DescriptionEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Size1Description", typeof(string));
        public static readonly EntityColumn Size2DescriptionEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Size2Description", typeof(string));
        public static readonly EntityColumn UDF1EntityColumn = new EntityColumn(typeof(viewProductMinimal), "UDF1", typeof(string));
        public static readonly EntityColumn UDF2EntityColumn = new EntityColumn(typeof(viewProductMinimal), "UDF2", typeof(string));
        public static readonly EntityColumn UDF3EntityColumn = new EntityColumn(typeof(viewProductMinimal), "UDF3", typeof(string));
        public static readonly EntityColumn UDF4EntityColumn = new EntityColumn(typeof(viewProductMinimal), "UDF4", typeof(string));
        public static readonly EntityColumn UDF5EntityColumn = new EntityColumn(typeof(viewProductMinimal), "UDF5", typeof(string));
        public static readonly EntityColumn UDF6EntityColumn = new EntityColumn(typeof(viewProductMinimal), "UDF6", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Department", typeof(string));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Category", typeof(string));
        public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(viewProductMinimal), "SubCategory", typeof(string));
        public static readonly EntityColumn BrandEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Brand", typeof(string));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(viewProductMinimal), "AverageCost", typeof(decimal));
        public static readonly EntityColumn LastCostEntityColumn = new EntityColumn(typeof(viewProductMinimal), "LastCost", typeof(decimal));
        public static readonly EntityColumn CatalogPriceEntityColumn = new EntityColumn(typeof(viewProductMinimal), "CatalogPrice", typeof(decimal));
        public static readonly EntityColumn MSRPEntityColumn = new EntityColumn(typeof(viewProductMinimal), "MSRP", typeof(decimal));
        public static readonly EntityColumn WholesalePriceEntityColumn = new EntityColumn(typeof(viewProductMinimal), "WholesalePrice", typeof(decimal));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Notes", typeof(string));
        public static readonly EntityColumn InternalNotesEntityColumn = new EntityColumn(typeof(viewProductMinimal), "InternalNotes", typeof(string));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(viewProductMinimal), "PrimaryVendor", typeof(string));
        public static readonly EntityColumn SoldAsEntityColumn = new EntityColumn(typeof(viewProductMinimal), "SoldAs", typeof(string));
        public static readonly EntityColumn DefaultMinEntityColumn = new EntityColumn(typeof(viewProductMinimal), "DefaultMin", typeof(int));
        public static readonly EntityColumn DefaultMaxEntityColumn = new EntityColumn(typeof(viewProductMinimal), "DefaultMax", typeof(int));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Inactive", typeof(bool));
        public static readonly EntityColumn IsCaseProductEntityColumn = new EntityColumn(typeof(viewProductMinimal), "IsCaseProduct", typeof(bool));
        public static readonly EntityColumn EnforceSNEntityColumn = new EntityColumn(typeof(viewProductMinimal), "EnforceSN", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Description2 { get => GetColumnValue<string>(Description2EntityColumn); set => SetColumnValue(Description2EntityColumn, value); }
        public virtual string Description3 { get => GetColumnValue<string>(Description3EntityColumn); set => SetColumnValue(Description3EntityColumn, value); }
        public virtual string Description4 { get => GetColumnValue<string>(Description4EntityColumn); set => SetColumnValue(Description4EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Size1Description { get => GetColumnValue<string>(Size1DescriptionEntityColumn); set => SetColumnValue(Size1DescriptionEntityColumn, value); }
        public virtual string Size2Description { get => GetColumnValue<string>(Size2DescriptionEntityColumn); set => SetColumnValue(Size2DescriptionEntityColumn, value); }
        public virtual string UDF1 { get => GetColumnValue<string>(UDF1EntityColumn); set => SetColumnValue(UDF1EntityColumn, value); }
        public virtual string UDF2 { get => GetColumnValue<string>(UDF2EntityColumn); set => SetColumnValue(UDF2EntityColumn, value); }
        public virtual string UDF3 { get => GetColumnValue<string>(UDF3EntityColumn); set => SetColumnValue(UDF3EntityColumn, value); }
        public virtual string UDF4 { get => GetColumnValue<string>(UDF4EntityColumn); set => SetColumnValue(UDF4EntityColumn, value); }
        public virtual string UDF5 { get => GetColumnValue<string>(UDF5EntityColumn); set => SetColumnValue(UDF5EntityColumn, value); }
        public virtual string UDF6 { get => GetColumnValue<string>(UDF6EntityColumn); set => SetColumnValue(UDF6EntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string Category { get => GetColumnValue<string>(CategoryEntityColumn); set => SetColumnValue(CategoryEntityColumn, value); }
        public virtual string SubCategory { get => GetColumnValue<string>(SubCategoryEntityColumn); set => SetColumnValue(SubCategoryEntityColumn, value); }
        public virtual string Brand { get => GetColumnValue<string>(BrandEntityColumn); set => SetColumnValue(BrandEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual decimal LastCost { get => GetColumnValue<decimal>(LastCostEntityColumn); set => SetColumnValue(LastCostEntityColumn, value); }
        public virtual decimal CatalogPrice { get => GetColumnValue<decimal>(CatalogPriceEntityColumn); set => SetColumnValue(CatalogPriceEntityColumn, value); }
        public virtual decimal MSRP { get => GetColumnValue<decimal>(MSRPEntityColumn); set => SetColumnValue(MSRPEntityColumn, value); }
        public virtual decimal WholesalePrice { get => GetColumnValue<decimal>(WholesalePriceEntityColumn); set => SetColumnValue(WholesalePriceEntityColumn, value); }
        public virtual string Notes { get => GetColumnValue<string>(NotesEntityColumn); set => SetColumnValue(NotesEntityColumn, value); }
        public virtual string InternalNotes { get => GetColumnValue<string>(InternalNotesEntityColumn); set => SetColumnValue(InternalNotesEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
        public virtual string SoldAs { get => GetColumnValue<string>(SoldAsEntityColumn); set => SetColumnValue(SoldAsEntityColumn, value); }
        public virtual int DefaultMin { get => GetColumnValue<int>(DefaultMinEntityColumn); set => SetColumnValue(DefaultMinEntityColumn, value); }
        public virtual int DefaultMax { get => GetColumnValue<int>(DefaultMaxEntityColumn); set => SetColumnValue(DefaultMaxEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual bool IsCaseProduct { get => GetColumnValue<bool>(IsCaseProductEntityColumn); set => SetColumnValue(IsCaseProductEntityColumn, value); }
        public virtual bool EnforceSN { get => GetColumnValue<bool>(EnforceSNEntityColumn); set => SetColumnValue(EnforceSNEntityColumn, value); }
    }

    public partial class viewProductMinimal : viewProductMinimalDataRow
    {
        public viewProductMinimal(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
