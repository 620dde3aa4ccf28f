// Generated entity columns of viewWorkOrderLite (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewWorkOrderLiteDataRow : Entity
    {
        protected viewWorkOrderLiteDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewWorkOrderLite), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewWorkOrderLite), "CompanyCode", typeof(long));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(viewWorkOrderLite), "TransactionId", typeof(long?));
        public static readonly EntityColumn WorkOrderIdEntityColumn = new EntityColumn(typeof(viewWorkOrderLite), "WorkOrderId", typeof(long));
        public static readonly EntityColumn WorkOrderNumEntityColumn = new EntityColumn(typeof(viewWorkOrderLite), "WorkOrderNum", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long? TransactionId { get => GetColumnValue<long?>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual long WorkOrderId { get => GetColumnValue<long>(WorkOrderIdEntityColumn); set => SetColumnValue(WorkOrderIdEntityColumn, value); }
        public virtual string WorkOrderNum { get => GetColumnValue<string>(WorkOrderNumEntityColumn); set => SetColumnValue(WorkOrderNumEntityColumn, value); }
    }

    public partial class viewWorkOrderLite : viewWorkOrderLiteDataRow
    {
        public viewWorkOrderLite(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
