// Generated entity columns of OctopusOrder (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class OctopusOrderDataRow : Entity
    {
        protected OctopusOrderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(OctopusOrder), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(OctopusOrder), "CompanyCode", typeof(long));
        public static readonly EntityColumn OrderNumberEntityColumn = new EntityColumn(typeof(OctopusOrder), "OrderNumber", typeof(long));
        public static readonly EntityColumn ClosedAtEntityColumn = new EntityColumn(typeof(OctopusOrder), "ClosedAt", typeof(DateTime?));
        public static readonly EntityColumn AssignedInvGroupIdEntityColumn = new EntityColumn(typeof(OctopusOrder), "AssignedInvGroupId", typeof(long?));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(OctopusOrder), "TransactionId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long OrderNumber { get => GetColumnValue<long>(OrderNumberEntityColumn); set => SetColumnValue(OrderNumberEntityColumn, value); }
        public virtual DateTime? ClosedAt { get => GetColumnValue<DateTime?>(ClosedAtEntityColumn); set => SetColumnValue(ClosedAtEntityColumn, value); }
        public virtual long? AssignedInvGroupId { get => GetColumnValue<long?>(AssignedInvGroupIdEntityColumn); set => SetColumnValue(AssignedInvGroupIdEntityColumn, value); }
        public virtual long? TransactionId { get => GetColumnValue<long?>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
    }

    public partial class OctopusOrder : OctopusOrderDataRow
    {
        public OctopusOrder(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
