// Generated entity columns of CustomerLoyaltyBalance (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CustomerLoyaltyBalanceDataRow : Entity
    {
        protected CustomerLoyaltyBalanceDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerLoyaltyBalance), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class CustomerLoyaltyBalance : CustomerLoyaltyBalanceDataRow
    {
        public CustomerLoyaltyBalance(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
