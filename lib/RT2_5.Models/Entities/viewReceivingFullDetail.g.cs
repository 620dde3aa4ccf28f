// Generated entity columns of viewReceivingFullDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewReceivingFullDetailDataRow : Entity
    {
        protected viewReceivingFullDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "CompanyName", typeof(string));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "InvGroupId", typeof(long));
        public static readonly EntityColumn ReceivingIdEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ReceivingId", typeof(long));
        public static readonly EntityColumn ReceiveDateTimeEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ReceiveDateTime", typeof(DateTime));
        public static readonly EntityColumn IsReversedEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "IsReversed", typeof(bool));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "SkuExtended", typeof(string));
        public static readonly EntityColumn ProductSkuExtendedEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ProductSkuExtended", typeof(string));
        public static readonly EntityColumn KeyEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "Key", typeof(string));
        public static readonly EntityColumn ReceivedQtyEntityColumn = new EntityColumn(typeof(viewReceivingFullDetail), "ReceivedQty", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string CompanyName { get => GetColumnValue<string>(CompanyNameEntityColumn); set => SetColumnValue(CompanyNameEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long ReceivingId { get => GetColumnValue<long>(ReceivingIdEntityColumn); set => SetColumnValue(ReceivingIdEntityColumn, value); }
        public virtual DateTime ReceiveDateTime { get => GetColumnValue<DateTime>(ReceiveDateTimeEntityColumn); set => SetColumnValue(ReceiveDateTimeEntityColumn, value); }
        public virtual bool IsReversed { get => GetColumnValue<bool>(IsReversedEntityColumn); set => SetColumnValue(IsReversedEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string ProductSkuExtended { get => GetColumnValue<string>(ProductSkuExtendedEntityColumn); set => SetColumnValue(ProductSkuExtendedEntityColumn, value); }
        public virtual string Key { get => GetColumnValue<string>(KeyEntityColumn); set => SetColumnValue(KeyEntityColumn, value); }
        public virtual int ReceivedQty { get => GetColumnValue<int>(ReceivedQtyEntityColumn); set => SetColumnValue(ReceivedQtyEntityColumn, value); }
    }

    public partial class viewReceivingFullDetail : viewReceivingFullDetailDataRow
    {
        public viewReceivingFullDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
