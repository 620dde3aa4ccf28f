// Generated entity columns of procProductSearchResult (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procProductSearchResultDataRow : Entity
    {
        protected procProductSearchResultDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procProductSearchResult), "Id", typeof(long), true);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(procProductSearchResult), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(procProductSearchResult), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(procProductSearchResult), "Description", typeof(string));
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(procProductSearchResult), "Description2", typeof(string));
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(procProductSearchResult), "Description3", typeof(string));
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(procProductSearchResult), "Description4", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(procProductSearchResult), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(procProductSearchResult), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(procProductSearchResult), "Color", typeof(string));
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(procProductSearchResult), "Price", typeof(decimal));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(procProductSearchResult), "PrimaryVendor", typeof(string));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(procProductSearchResult), "AverageCost", typeof(decimal));
        public static readonly EntityColumn IsUOMEntityColumn = new EntityColumn(typeof(procProductSearchResult), "IsUOM", typeof(bool));
        public static readonly EntityColumn StoreQtyEntityColumn = new EntityColumn(typeof(procProductSearchResult), "StoreQty", typeof(decimal));
        public static readonly EntityColumn UDF1EntityColumn = new EntityColumn(typeof(procProductSearchResult), "UDF1", typeof(string));
        public static readonly EntityColumn UDF2EntityColumn = new EntityColumn(typeof(procProductSearchResult), "UDF2", typeof(string));
        public static readonly EntityColumn UDF3EntityColumn = new EntityColumn(typeof(procProductSearchResult), "UDF3", typeof(string));
        public static readonly EntityColumn UDF4EntityColumn = new EntityColumn(typeof(procProductSearchResult), "UDF4", typeof(string));
        public static readonly EntityColumn UDF5EntityColumn = new EntityColumn(typeof(procProductSearchResult), "UDF5", typeof(string));
        public static readonly EntityColumn UDF6EntityColumn = new EntityColumn(typeof(procProductSearchResult), "UDF6", typeof(string));
        public static readonly EntityColumn UDF7EntityColumn = new EntityColumn(typeof(procProductSearchResult), "UDF7", typeof(string));
        public static readonly EntityColumn UDF8EntityColumn = new EntityColumn(typeof(procProductSearchResult), "UDF8", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Description2 { get => GetColumnValue<string>(Description2EntityColumn); set => SetColumnValue(Description2EntityColumn, value); }
        public virtual string Description3 { get => GetColumnValue<string>(Description3EntityColumn); set => SetColumnValue(Description3EntityColumn, value); }
        public virtual string Description4 { get => GetColumnValue<string>(Description4EntityColumn); set => SetColumnValue(Description4EntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual decimal Price { get => GetColumnValue<decimal>(PriceEntityColumn); set => SetColumnValue(PriceEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual bool IsUOM { get => GetColumnValue<bool>(IsUOMEntityColumn); set => SetColumnValue(IsUOMEntityColumn, value); }
        public virtual decimal StoreQty { get => GetColumnValue<decimal>(StoreQtyEntityColumn); set => SetColumnValue(StoreQtyEntityColumn, value); }
        public virtual string UDF1 { get => GetColumnValue<string>(UDF1EntityColumn); set => SetColumnValue(UDF1EntityColumn, value); }
        public virtual string UDF2 { get => GetColumnValue<string>(UDF2EntityColumn); set => SetColumnValue(UDF2EntityColumn, value); }
        public virtual string UDF3 { get => GetColumnValue<string>(UDF3EntityColumn); set => SetColumnValue(UDF3EntityColumn, value); }
        public virtual string UDF4 { get => GetColumnValue<string>(UDF4EntityColumn); set => SetColumnValue(UDF4EntityColumn, value); }
        public virtual string UDF5 { get => GetColumnValue<string>(UDF5EntityColumn); set => SetColumnValue(UDF5EntityColumn, value); }
        public virtual string UDF6 { get => GetColumnValue<string>(UDF6EntityColumn); set => SetColumnValue(UDF6EntityColumn, value); }
        public virtual string UDF7 { get => GetColumnValue<string>(UDF7EntityColumn); set => SetColumnValue(UDF7EntityColumn, value); }
        public virtual string UDF8 { get => GetColumnValue<string>(UDF8EntityColumn); set => SetColumnValue(UDF8EntityColumn, value); }
    }

    public partial class procProductSearchResult : procProductSearchResultDataRow
    {
        public procProductSearchResult(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
