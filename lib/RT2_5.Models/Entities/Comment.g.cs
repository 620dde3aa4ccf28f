// Generated entity columns of Comment (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class CommentDataRow : Entity
    {
        protected CommentDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Comment), "Id", typeof(long), true, true);
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(Comment), "DisplayName", typeof(string));
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(Comment), "WorkstationName", typeof(string));
        public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(Comment), "UserName", typeof(string));
        public static readonly EntityColumn FreightCostEntityColumn = new EntityColumn(typeof(Comment), "FreightCost", typeof(decimal));
        public static readonly EntityColumn SelectProductsEnabledEntityColumn = new EntityColumn(typeof(Comment), "SelectProductsEnabled", typeof(bool));
        public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(Comment), "TransferId", typeof(long));
        public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(Comment), "Comment", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Comment), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(Comment), "InvGroupId", typeof(long));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(Comment), "WorkstationId", typeof(long));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(Comment), "CreatedBy", typeof(long));
        public static readonly EntityColumn PurchaseOrderIdEntityColumn = new EntityColumn(typeof(Comment), "PurchaseOrderId", typeof(long?));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(Comment), "TransactionId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual string UserName { get => GetColumnValue<string>(UserNameEntityColumn); set => SetColumnValue(UserNameEntityColumn, value); }
        public virtual decimal FreightCost { get => GetColumnValue<decimal>(FreightCostEntityColumn); set => SetColumnValue(FreightCostEntityColumn, value); }
        public virtual bool SelectProductsEnabled { get => GetColumnValue<bool>(SelectProductsEnabledEntityColumn); set => SetColumnValue(SelectProductsEnabledEntityColumn, value); }
        public virtual long TransferId { get => GetColumnValue<long>(TransferIdEntityColumn); set => SetColumnValue(TransferIdEntityColumn, value); }
        public virtual string Comment { get => GetColumnValue<string>(CommentEntityColumn); set => SetColumnValue(CommentEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual long? PurchaseOrderId { get => GetColumnValue<long?>(PurchaseOrderIdEntityColumn); set => SetColumnValue(PurchaseOrderIdEntityColumn, value); }
        public virtual long? TransactionId { get => GetColumnValue<long?>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
    }

    public partial class Comment : CommentDataRow
    {
        public Comment(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Comment Create(PersistenceManager manager, long companyCode, long invGroupId, long workstationId, long employeeId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Comment>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.WorkstationId = workstationId; e.CreatedBy = employeeId; });
        }
    }
}
