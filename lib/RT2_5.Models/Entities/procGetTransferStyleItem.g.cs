// Generated entity columns of procGetTransferStyleItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procGetTransferStyleItemDataRow : Entity
    {
        protected procGetTransferStyleItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procGetTransferStyleItem), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(procGetTransferStyleItem), "ProductId", typeof(long));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(procGetTransferStyleItem), "SkuExtended", typeof(string));
        public static readonly EntityColumn ToStoreQtyEntityColumn = new EntityColumn(typeof(procGetTransferStyleItem), "ToStoreQty", typeof(int?));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(procGetTransferStyleItem), "Description", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(procGetTransferStyleItem), "Sku", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(procGetTransferStyleItem), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(procGetTransferStyleItem), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(procGetTransferStyleItem), "Color", typeof(string));
        public static readonly EntityColumn FromStoreQtyEntityColumn = new EntityColumn(typeof(procGetTransferStyleItem), "FromStoreQty", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual int? ToStoreQty { get => GetColumnValue<int?>(ToStoreQtyEntityColumn); set => SetColumnValue(ToStoreQtyEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual int FromStoreQty { get => GetColumnValue<int>(FromStoreQtyEntityColumn); set => SetColumnValue(FromStoreQtyEntityColumn, value); }
    }

    public partial class procGetTransferStyleItem : procGetTransferStyleItemDataRow
    {
        public procGetTransferStyleItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
