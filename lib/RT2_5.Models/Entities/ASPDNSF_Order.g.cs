// Generated entity columns of ASPDNSF_Order (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ASPDNSF_OrderDataRow : Entity
    {
        protected ASPDNSF_OrderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "CompanyCode", typeof(long));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "TransactionId", typeof(long));
        public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "Email", typeof(string));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "CustomerCode", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual string Email { get => GetColumnValue<string>(EmailEntityColumn); set => SetColumnValue(EmailEntityColumn, value); }
        public virtual string CustomerCode { get => GetColumnValue<string>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
    }

    public partial class ASPDNSF_Order : ASPDNSF_OrderDataRow
    {
        public ASPDNSF_Order(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
