// Generated entity columns of viewProductQuickInfo (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductQuickInfoDataRow : Entity
    {
        protected viewProductQuickInfoDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "ProductId", typeof(long));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "SkuExtended", typeof(string));
        public static readonly EntityColumn IsUOMEntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "IsUOM", typeof(bool));
        public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "Udf1", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "Color", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "Size2", typeof(string));
        public static readonly EntityColumn CatalogPriceEntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "CatalogPrice", typeof(decimal));
        public static readonly EntityColumn PrimaryImageUrlEntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "PrimaryImageUrl", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewProductQuickInfo), "Sku", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual bool IsUOM { get => GetColumnValue<bool>(IsUOMEntityColumn); set => SetColumnValue(IsUOMEntityColumn, value); }
        public virtual string Udf1 { get => GetColumnValue<string>(Udf1EntityColumn); set => SetColumnValue(Udf1EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual decimal CatalogPrice { get => GetColumnValue<decimal>(CatalogPriceEntityColumn); set => SetColumnValue(CatalogPriceEntityColumn, value); }
        public virtual string PrimaryImageUrl { get => GetColumnValue<string>(PrimaryImageUrlEntityColumn); set => SetColumnValue(PrimaryImageUrlEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
    }

    public partial class viewProductQuickInfo : viewProductQuickInfoDataRow
    {
        public viewProductQuickInfo(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
