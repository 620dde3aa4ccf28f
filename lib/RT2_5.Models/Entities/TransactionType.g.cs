// Generated entity columns of TransactionType (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class TransactionTypeDataRow : Entity
    {
        protected TransactionTypeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransactionType), "Id", typeof(long), true, true);
        public static readonly EntityColumn ReceiptTitleTextEntityColumn = new EntityColumn(typeof(TransactionType), "ReceiptTitleText", typeof(string));
        public static readonly EntityColumn DisplayEntityColumn = new EntityColumn(typeof(TransactionType), "Display", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransactionType), "CompanyCode", typeof(long));
        public static readonly EntityColumn IsNonReceiptEntityColumn = new EntityColumn(typeof(TransactionType), "IsNonReceipt", typeof(bool));
        public static readonly EntityColumn IsWebOrderEntityColumn = new EntityColumn(typeof(TransactionType), "IsWebOrder", typeof(bool));
        public static readonly EntityColumn IsWorkOrderEntityColumn = new EntityColumn(typeof(TransactionType), "IsWorkOrder", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string ReceiptTitleText { get => GetColumnValue<string>(ReceiptTitleTextEntityColumn); set => SetColumnValue(ReceiptTitleTextEntityColumn, value); }
        public virtual string Display { get => GetColumnValue<string>(DisplayEntityColumn); set => SetColumnValue(DisplayEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool IsNonReceipt { get => GetColumnValue<bool>(IsNonReceiptEntityColumn); set => SetColumnValue(IsNonReceiptEntityColumn, value); }
        public virtual bool IsWebOrder { get => GetColumnValue<bool>(IsWebOrderEntityColumn); set => SetColumnValue(IsWebOrderEntityColumn, value); }
        public virtual bool IsWorkOrder { get => GetColumnValue<bool>(IsWorkOrderEntityColumn); set => SetColumnValue(IsWorkOrderEntityColumn, value); }
    }

    public partial class TransactionType : TransactionTypeDataRow
    {
        public TransactionType(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
