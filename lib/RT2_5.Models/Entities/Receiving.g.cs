// Generated entity columns of Receiving (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ReceivingDataRow : Entity
    {
        protected ReceivingDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Receiving), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Receiving), "CompanyCode", typeof(long));
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(Receiving), "POId", typeof(long?));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(Receiving), "InvGroupId", typeof(long));
        public static readonly EntityColumn ReceivingNumEntityColumn = new EntityColumn(typeof(Receiving), "ReceivingNum", typeof(string));
        public static readonly EntityColumn InvoiceNumEntityColumn = new EntityColumn(typeof(Receiving), "InvoiceNum", typeof(string));
        public static readonly EntityColumn InvoiceNumModifyDateEntityColumn = new EntityColumn(typeof(Receiving), "InvoiceNumModifyDate", typeof(DateTime));
        public static readonly EntityColumn TotalFreightEntityColumn = new EntityColumn(typeof(Receiving), "TotalFreight", typeof(decimal));
        public static readonly EntityColumn DiscountAmountEntityColumn = new EntityColumn(typeof(Receiving), "DiscountAmount", typeof(decimal));
        public static readonly EntityColumn TotalCostEntityColumn = new EntityColumn(typeof(Receiving), "TotalCost", typeof(decimal));
        public static readonly EntityColumn PrintedNotesEntityColumn = new EntityColumn(typeof(Receiving), "PrintedNotes", typeof(string));
        public static readonly EntityColumn InternalNotesEntityColumn = new EntityColumn(typeof(Receiving), "InternalNotes", typeof(string));
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(Receiving), "EmployeeId", typeof(long));
        public static readonly EntityColumn IsReversedEntityColumn = new EntityColumn(typeof(Receiving), "IsReversed", typeof(bool));
        public static readonly EntityColumn PONumEntityColumn = new EntityColumn(typeof(Receiving), "PONum", typeof(string));
        public static readonly EntityColumn POWorkstationIdEntityColumn = new EntityColumn(typeof(Receiving), "POWorkstationId", typeof(long));
        public static readonly EntityColumn ReceiveDateTimeEntityColumn = new EntityColumn(typeof(Receiving), "ReceiveDateTime", typeof(DateTime));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(Receiving), "VendorId", typeof(long?));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(Receiving), "CreatedBy", typeof(long));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(Receiving), "WorkstationId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long? POId { get => GetColumnValue<long?>(POIdEntityColumn); set => SetColumnValue(POIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string ReceivingNum { get => GetColumnValue<string>(ReceivingNumEntityColumn); set => SetColumnValue(ReceivingNumEntityColumn, value); }
        public virtual string InvoiceNum { get => GetColumnValue<string>(InvoiceNumEntityColumn); set => SetColumnValue(InvoiceNumEntityColumn, value); }
        public virtual DateTime InvoiceNumModifyDate { get => GetColumnValue<DateTime>(InvoiceNumModifyDateEntityColumn); set => SetColumnValue(InvoiceNumModifyDateEntityColumn, value); }
        public virtual decimal TotalFreight { get => GetColumnValue<decimal>(TotalFreightEntityColumn); set => SetColumnValue(TotalFreightEntityColumn, value); }
        public virtual decimal DiscountAmount { get => GetColumnValue<decimal>(DiscountAmountEntityColumn); set => SetColumnValue(DiscountAmountEntityColumn, value); }
        public virtual decimal TotalCost { get => GetColumnValue<decimal>(TotalCostEntityColumn); set => SetColumnValue(TotalCostEntityColumn, value); }
        public virtual string PrintedNotes { get => GetColumnValue<string>(PrintedNotesEntityColumn); set => SetColumnValue(PrintedNotesEntityColumn, value); }
        public virtual string InternalNotes { get => GetColumnValue<string>(InternalNotesEntityColumn); set => SetColumnValue(InternalNotesEntityColumn, value); }
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
        public virtual bool IsReversed { get => GetColumnValue<bool>(IsReversedEntityColumn); set => SetColumnValue(IsReversedEntityColumn, value); }
        public virtual string PONum { get => GetColumnValue<string>(PONumEntityColumn); set => SetColumnValue(PONumEntityColumn, value); }
        public virtual long POWorkstationId { get => GetColumnValue<long>(POWorkstationIdEntityColumn); set => SetColumnValue(POWorkstationIdEntityColumn, value); }
        public virtual DateTime? ReceiveDateTime { get => GetColumnValue<DateTime?>(ReceiveDateTimeEntityColumn); set => SetColumnValue(ReceiveDateTimeEntityColumn, value); }
        public virtual long? VendorId { get => GetColumnValue<long?>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public EntityList<ReceivingDetail> ReceivingDetails => GetChildren<ReceivingDetail>(EntityRelations.Receiving_ReceivingDetail);
        public InvGroup InvGroup { get => GetParent<InvGroup>(EntityRelations.InvGroup_Receiving); set => SetColumnValue(InvGroupIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public Vendor Vendor { get => GetParent<Vendor>(EntityRelations.Vendor_Receiving); set => SetColumnValue(VendorIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public CompanyInfo CompanyInfo { get => GetParent<CompanyInfo>(EntityRelations.CompanyInfo_Receiving); set => SetColumnValue(CompanyCodeEntityColumn, value == null || value.IsNullEntity ? null : (object)value.CompanyCode); }
    }

    public partial class Receiving : ReceivingDataRow
    {
        public Receiving(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Receiving Create(PersistenceManager manager, long companyCode, long invGroupId, long employeeId, long workstationId, long vendorId, decimal totalFreight, string receivingNum, string invoiceNum, decimal totalCost, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Receiving>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.CreatedBy = employeeId; e.WorkstationId = workstationId; e.VendorId = vendorId; e.TotalFreight = totalFreight; e.ReceivingNum = receivingNum; e.InvoiceNum = invoiceNum; e.TotalCost = totalCost; });
        }
        public static Receiving Create(PersistenceManager manager, long companyCode, long invGroupId, long employeeId, long workstationId, PurchaseOrder purchaseOrder, decimal totalCost, decimal totalFreight, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Receiving>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.CreatedBy = employeeId; e.WorkstationId = workstationId; e.POId = purchaseOrder.Id; e.TotalCost = totalCost; e.TotalFreight = totalFreight; });
        }
    }
}
