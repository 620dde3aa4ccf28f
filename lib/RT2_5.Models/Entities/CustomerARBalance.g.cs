// Generated entity columns of CustomerARBalance (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CustomerARBalanceDataRow : Entity
    {
        protected CustomerARBalanceDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerARBalance), "Id", typeof(long), true, true);
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(CustomerARBalance), "CustomerId", typeof(long));
        public static readonly EntityColumn ARBalanceEntityColumn = new EntityColumn(typeof(CustomerARBalance), "ARBalance", typeof(decimal));
        public static readonly EntityColumn ARLimitEntityColumn = new EntityColumn(typeof(CustomerARBalance), "ARLimit", typeof(int));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(CustomerARBalance), "FirstName", typeof(string));
        public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(CustomerARBalance), "CompanyName", typeof(string));
        public static readonly EntityColumn LastNameEntityColumn = new EntityColumn(typeof(CustomerARBalance), "LastName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CustomerId { get => GetColumnValue<long>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual decimal ARBalance { get => GetColumnValue<decimal>(ARBalanceEntityColumn); set => SetColumnValue(ARBalanceEntityColumn, value); }
        public virtual int ARLimit { get => GetColumnValue<int>(ARLimitEntityColumn); set => SetColumnValue(ARLimitEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual string CompanyName { get => GetColumnValue<string>(CompanyNameEntityColumn); set => SetColumnValue(CompanyNameEntityColumn, value); }
        public virtual string LastName { get => GetColumnValue<string>(LastNameEntityColumn); set => SetColumnValue(LastNameEntityColumn, value); }
    }

    public partial class CustomerARBalance : CustomerARBalanceDataRow
    {
        public CustomerARBalance(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
