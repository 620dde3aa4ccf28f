// Generated entity columns of CustomerCompany (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CustomerCompanyDataRow : Entity
    {
        protected CustomerCompanyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerCompany), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CustomerCompany), "CompanyCode", typeof(long));
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CustomerCompany), "ModifyDate", typeof(DateTime));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime ModifyDate { get => GetColumnValue<DateTime>(ModifyDateEntityColumn); set => SetColumnValue(ModifyDateEntityColumn, value); }
    }

    public partial class CustomerCompany : CustomerCompanyDataRow
    {
        public CustomerCompany(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
