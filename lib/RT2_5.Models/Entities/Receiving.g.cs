// Generated entity columns of Receiving (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ReceivingDataRow : Entity
    {
        protected ReceivingDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Receiving), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Receiving), "CompanyCode", typeof(long));
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(Receiving), "POId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(Receiving), "InvGroupId", typeof(long));
        public static readonly EntityColumn ReceivingNumEntityColumn = new EntityColumn(typeof(Receiving), "ReceivingNum", typeof(string));
        public static readonly EntityColumn InvoiceNumEntityColumn = new EntityColumn(typeof(Receiving), "InvoiceNum", typeof(string));
        public static readonly EntityColumn InvoiceNumModifyDateEntityColumn = new EntityColumn(typeof(Receiving), "InvoiceNumModifyDate", typeof(DateTime));
        public static readonly EntityColumn TotalFreightEntityColumn = new EntityColumn(typeof(Receiving), "TotalFreight", typeof(decimal));
        public static readonly EntityColumn DiscountAmountEntityColumn = new EntityColumn(typeof(Receiving), "DiscountAmount", typeof(decimal));
        public static readonly EntityColumn TotalCostEntityColumn = new EntityColumn(typeof(Receiving), "TotalCost", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long POId { get => GetColumnValue<long>(POIdEntityColumn); set => SetColumnValue(POIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string ReceivingNum { get => GetColumnValue<string>(ReceivingNumEntityColumn); set => SetColumnValue(ReceivingNumEntityColumn, value); }
        public virtual string InvoiceNum { get => GetColumnValue<string>(InvoiceNumEntityColumn); set => SetColumnValue(InvoiceNumEntityColumn, value); }
        public virtual DateTime InvoiceNumModifyDate { get => GetColumnValue<DateTime>(InvoiceNumModifyDateEntityColumn); set => SetColumnValue(InvoiceNumModifyDateEntityColumn, value); }
        public virtual decimal TotalFreight { get => GetColumnValue<decimal>(TotalFreightEntityColumn); set => SetColumnValue(TotalFreightEntityColumn, value); }
        public virtual decimal DiscountAmount { get => GetColumnValue<decimal>(DiscountAmountEntityColumn); set => SetColumnValue(DiscountAmountEntityColumn, value); }
        public virtual decimal TotalCost { get => GetColumnValue<decimal>(TotalCostEntityColumn); set => SetColumnValue(TotalCostEntityColumn, value); }
    }

    public partial class Receiving : ReceivingDataRow
    {
        public Receiving(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public EntityList<ReceivingDetail> ReceivingDetails => GetChildren<ReceivingDetail>(EntityRelations.Receiving_ReceivingDetail);
    }
}
