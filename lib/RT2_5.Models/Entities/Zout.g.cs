// Generated entity columns of Zout (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ZoutDataRow : Entity
    {
        protected ZoutDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Zout), "Id", typeof(long), true);
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(Zout), "WorkstationId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(Zout), "InvGroupId", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(Zout), "EmployeeId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Zout), "CompanyCode", typeof(long));
        public static readonly EntityColumn EndTimeEntityColumn = new EntityColumn(typeof(Zout), "EndTime", typeof(DateTime?));
        public static readonly EntityColumn StartTimeEntityColumn = new EntityColumn(typeof(Zout), "StartTime", typeof(DateTime?));
        public static readonly EntityColumn CashTotalEntityColumn = new EntityColumn(typeof(Zout), "CashTotal", typeof(decimal));
        public static readonly EntityColumn TotalDenomAmountEntityColumn = new EntityColumn(typeof(Zout), "TotalDenomAmount", typeof(decimal));
        public static readonly EntityColumn CreditCardTotalEntityColumn = new EntityColumn(typeof(Zout), "CreditCardTotal", typeof(decimal));
        public static readonly EntityColumn CheckTotalEntityColumn = new EntityColumn(typeof(Zout), "CheckTotal", typeof(decimal));
        public static readonly EntityColumn CashDiscrepencyEntityColumn = new EntityColumn(typeof(Zout), "CashDiscrepency", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? EndTime { get => GetColumnValue<DateTime?>(EndTimeEntityColumn); set => SetColumnValue(EndTimeEntityColumn, value); }
        public virtual DateTime? StartTime { get => GetColumnValue<DateTime?>(StartTimeEntityColumn); set => SetColumnValue(StartTimeEntityColumn, value); }
        public virtual decimal CashTotal { get => GetColumnValue<decimal>(CashTotalEntityColumn); set => SetColumnValue(CashTotalEntityColumn, value); }
        public virtual decimal TotalDenomAmount { get => GetColumnValue<decimal>(TotalDenomAmountEntityColumn); set => SetColumnValue(TotalDenomAmountEntityColumn, value); }
        public virtual decimal CreditCardTotal { get => GetColumnValue<decimal>(CreditCardTotalEntityColumn); set => SetColumnValue(CreditCardTotalEntityColumn, value); }
        public virtual decimal CheckTotal { get => GetColumnValue<decimal>(CheckTotalEntityColumn); set => SetColumnValue(CheckTotalEntityColumn, value); }
        public virtual decimal CashDiscrepency { get => GetColumnValue<decimal>(CashDiscrepencyEntityColumn); set => SetColumnValue(CashDiscrepencyEntityColumn, value); }
    }

    public partial class Zout : ZoutDataRow
    {
        public Zout(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
