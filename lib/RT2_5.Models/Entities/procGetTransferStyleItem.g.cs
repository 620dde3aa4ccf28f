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
        public static readonly EntityColumn ToStoreQtyEntityColumn = new EntityColumn(typeof(procGetTransferStyleItem), "ToStoreQty", typeof(decimal?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual decimal? ToStoreQty { get => GetColumnValue<decimal?>(ToStoreQtyEntityColumn); set => SetColumnValue(ToStoreQtyEntityColumn, value); }
    }

    public partial class procGetTransferStyleItem : procGetTransferStyleItemDataRow
    {
        public procGetTransferStyleItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
