// Generated entity columns of Transaction (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class TransactionDataRow : Entity
    {
        protected TransactionDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Transaction), "Id", typeof(long), true, true);
        public static readonly EntityColumn IsVoidedEntityColumn = new EntityColumn(typeof(Transaction), "IsVoided", typeof(bool));
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(Transaction), "TransactionNumber", typeof(string));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(Transaction), "WorkstationId", typeof(long));
        public static readonly EntityColumn EndDateEntityColumn = new EntityColumn(typeof(Transaction), "EndDate", typeof(DateTime?));
        public static readonly EntityColumn TransactionTypeIdEntityColumn = new EntityColumn(typeof(Transaction), "TransactionTypeId", typeof(long));
        public static readonly EntityColumn SubtotalEntityColumn = new EntityColumn(typeof(Transaction), "Subtotal", typeof(decimal));
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(Transaction), "Total", typeof(decimal));
        public static readonly EntityColumn TotalDiscountsEntityColumn = new EntityColumn(typeof(Transaction), "TotalDiscounts", typeof(decimal));
        public static readonly EntityColumn TotalPaymentsEntityColumn = new EntityColumn(typeof(Transaction), "TotalPayments", typeof(decimal));
        public static readonly EntityColumn TaxesEntityColumn = new EntityColumn(typeof(Transaction), "Taxes", typeof(decimal));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(Transaction), "CustomerCode", typeof(long?));
        public static readonly EntityColumn IsTaxExemptEntityColumn = new EntityColumn(typeof(Transaction), "IsTaxExempt", typeof(bool));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(Transaction), "InvGroupId", typeof(long));
        public static readonly EntityColumn VoidedByEntityColumn = new EntityColumn(typeof(Transaction), "VoidedBy", typeof(long?));
        public static readonly EntityColumn VoidedDateEntityColumn = new EntityColumn(typeof(Transaction), "VoidedDate", typeof(DateTime?));
        public static readonly EntityColumn VoidedReasonEntityColumn = new EntityColumn(typeof(Transaction), "VoidedReason", typeof(string));
        public static readonly EntityColumn Notes1EntityColumn = new EntityColumn(typeof(Transaction), "Notes1", typeof(string));
        public static readonly EntityColumn Notes2EntityColumn = new EntityColumn(typeof(Transaction), "Notes2", typeof(string));
        public static readonly EntityColumn Notes3EntityColumn = new EntityColumn(typeof(Transaction), "Notes3", typeof(string));
        public static readonly EntityColumn Notes4EntityColumn = new EntityColumn(typeof(Transaction), "Notes4", typeof(string));
        public static readonly EntityColumn NotesLongEntityColumn = new EntityColumn(typeof(Transaction), "NotesLong", typeof(string));
        public static readonly EntityColumn CustomerTINEntityColumn = new EntityColumn(typeof(Transaction), "CustomerTIN", typeof(string));
        public static readonly EntityColumn TransactionStatusEntityColumn = new EntityColumn(typeof(Transaction), "TransactionStatus", typeof(string));
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(Transaction), "EmployeeId", typeof(long));
        public static readonly EntityColumn StartDateEntityColumn = new EntityColumn(typeof(Transaction), "StartDate", typeof(DateTime));
        public static readonly EntityColumn IsWholesaleEntityColumn = new EntityColumn(typeof(Transaction), "IsWholesale", typeof(bool));
        public static readonly EntityColumn OutOfStateTaxExemptEntityColumn = new EntityColumn(typeof(Transaction), "OutOfStateTaxExempt", typeof(bool));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(Transaction), "CustomerId", typeof(long?));
        public static readonly EntityColumn CashierEntityColumn = new EntityColumn(typeof(Transaction), "Cashier", typeof(long?));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Transaction), "CompanyCode", typeof(long));
        public static readonly EntityColumn SalespersonIdEntityColumn = new EntityColumn(typeof(Transaction), "SalespersonId", typeof(long));
        public static readonly EntityColumn StatusEntityColumn = new EntityColumn(typeof(Transaction), "Status", typeof(string));
        public static readonly EntityColumn PrimaryVendorsEntityColumn = new EntityColumn(typeof(Transaction), "PrimaryVendors", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool IsVoided { get => GetColumnValue<bool>(IsVoidedEntityColumn); set => SetColumnValue(IsVoidedEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual DateTime? EndDate { get => GetColumnValue<DateTime?>(EndDateEntityColumn); set => SetColumnValue(EndDateEntityColumn, value); }
        public virtual long TransactionTypeId { get => GetColumnValue<long>(TransactionTypeIdEntityColumn); set => SetColumnValue(TransactionTypeIdEntityColumn, value); }
        public virtual decimal Subtotal { get => GetColumnValue<decimal>(SubtotalEntityColumn); set => SetColumnValue(SubtotalEntityColumn, value); }
        public virtual decimal Total { get => GetColumnValue<decimal>(TotalEntityColumn); set => SetColumnValue(TotalEntityColumn, value); }
        public virtual decimal TotalDiscounts { get => GetColumnValue<decimal>(TotalDiscountsEntityColumn); set => SetColumnValue(TotalDiscountsEntityColumn, value); }
        public virtual decimal TotalPayments { get => GetColumnValue<decimal>(TotalPaymentsEntityColumn); set => SetColumnValue(TotalPaymentsEntityColumn, value); }
        public virtual decimal Taxes { get => GetColumnValue<decimal>(TaxesEntityColumn); set => SetColumnValue(TaxesEntityColumn, value); }
        public virtual long? CustomerCode { get => GetColumnValue<long?>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual bool IsTaxExempt { get => GetColumnValue<bool>(IsTaxExemptEntityColumn); set => SetColumnValue(IsTaxExemptEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long? VoidedBy { get => GetColumnValue<long?>(VoidedByEntityColumn); set => SetColumnValue(VoidedByEntityColumn, value); }
        public virtual DateTime? VoidedDate { get => GetColumnValue<DateTime?>(VoidedDateEntityColumn); set => SetColumnValue(VoidedDateEntityColumn, value); }
        public virtual string VoidedReason { get => GetColumnValue<string>(VoidedReasonEntityColumn); set => SetColumnValue(VoidedReasonEntityColumn, value); }
        public virtual string Notes1 { get => GetColumnValue<string>(Notes1EntityColumn); set => SetColumnValue(Notes1EntityColumn, value); }
        public virtual string Notes2 { get => GetColumnValue<string>(Notes2EntityColumn); set => SetColumnValue(Notes2EntityColumn, value); }
        public virtual string Notes3 { get => GetColumnValue<string>(Notes3EntityColumn); set => SetColumnValue(Notes3EntityColumn, value); }
        public virtual string Notes4 { get => GetColumnValue<string>(Notes4EntityColumn); set => SetColumnValue(Notes4EntityColumn, value); }
        public virtual string NotesLong { get => GetColumnValue<string>(NotesLongEntityColumn); set => SetColumnValue(NotesLongEntityColumn, value); }
        public virtual string CustomerTIN { get => GetColumnValue<string>(CustomerTINEntityColumn); set => SetColumnValue(CustomerTINEntityColumn, value); }
        public virtual string TransactionStatus { get => GetColumnValue<string>(TransactionStatusEntityColumn); set => SetColumnValue(TransactionStatusEntityColumn, value); }
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
        public virtual DateTime StartDate { get => GetColumnValue<DateTime>(StartDateEntityColumn); set => SetColumnValue(StartDateEntityColumn, value); }
        public virtual bool IsWholesale { get => GetColumnValue<bool>(IsWholesaleEntityColumn); set => SetColumnValue(IsWholesaleEntityColumn, value); }
        public virtual bool OutOfStateTaxExempt { get => GetColumnValue<bool>(OutOfStateTaxExemptEntityColumn); set => SetColumnValue(OutOfStateTaxExemptEntityColumn, value); }
        public virtual long? CustomerId { get => GetColumnValue<long?>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual long? Cashier { get => GetColumnValue<long?>(CashierEntityColumn); set => SetColumnValue(CashierEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long SalespersonId { get => GetColumnValue<long>(SalespersonIdEntityColumn); set => SetColumnValue(SalespersonIdEntityColumn, value); }
        public virtual string Status { get => GetColumnValue<string>(StatusEntityColumn); set => SetColumnValue(StatusEntityColumn, value); }
        public virtual string PrimaryVendors { get => GetColumnValue<string>(PrimaryVendorsEntityColumn); set => SetColumnValue(PrimaryVendorsEntityColumn, value); }
        public InvGroup InvGroup { get => GetParent<InvGroup>(EntityRelations.InvGroup_Transaction); set => SetColumnValue(InvGroupIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public Customer Customer { get => GetParent<Customer>(EntityRelations.Customer_Transaction); set => SetColumnValue(CustomerIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public EntityList<TransactionDetail> TransactionDetails => GetChildren<TransactionDetail>(EntityRelations.Transaction_TransactionDetail);
        public EntityList<ReceiptTender> ReceiptTenders => GetChildren<ReceiptTender>(EntityRelations.Transaction_ReceiptTender);
        public Employee CashierEmployee { get => GetParent<Employee>(EntityRelations.Cashier_Transaction); set => SetColumnValue(CashierEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
    }

    public partial class Transaction : TransactionDataRow
    {
        public Transaction(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Transaction Create(PersistenceManager manager, long companyCode, InvGroup invGroup, Workstation workstation, Employee cashier, Employee salesperson, string status, long transactionTypeId, string transactionNumber, decimal subtotal, decimal totalDiscounts, decimal total, decimal taxes, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Transaction>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroup.InvGroupId; e.WorkstationId = workstation.WorkstationId; e.Cashier = cashier.EmployeeId; e.SalespersonId = salesperson.EmployeeId; e.TransactionStatus = status; e.TransactionTypeId = transactionTypeId; e.TransactionNumber = transactionNumber; e.Subtotal = subtotal; e.TotalDiscounts = totalDiscounts; e.Total = total; e.Taxes = taxes; });
        }
    }
}
