// Generated entity columns of TransferDefectiveItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class TransferDefectiveItemDataRow : Entity
    {
        protected TransferDefectiveItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferDefectiveItem), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransferDefectiveItem), "CompanyCode", typeof(long));
        public static readonly EntityColumn TransferDefectiveIdEntityColumn = new EntityColumn(typeof(TransferDefectiveItem), "TransferDefectiveId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(TransferDefectiveItem), "ProductId", typeof(long));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(TransferDefectiveItem), "SkuExtended", typeof(string));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(TransferDefectiveItem), "Quantity", typeof(decimal));
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(TransferDefectiveItem), "Cost", typeof(decimal?));
        public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(TransferDefectiveItem), "Comment", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long TransferDefectiveId { get => GetColumnValue<long>(TransferDefectiveIdEntityColumn); set => SetColumnValue(TransferDefectiveIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal? Cost { get => GetColumnValue<decimal?>(CostEntityColumn); set => SetColumnValue(CostEntityColumn, value); }
        public virtual string Comment { get => GetColumnValue<string>(CommentEntityColumn); set => SetColumnValue(CommentEntityColumn, value); }
    }

    public partial class TransferDefectiveItem : TransferDefectiveItemDataRow
    {
        public TransferDefectiveItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
