// Generated entity columns of viewCustomerPrimaryDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCustomerPrimaryDetailDataRow : Entity
    {
        protected viewCustomerPrimaryDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "Id", typeof(long), true);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "Inactive", typeof(bool));
        public static readonly EntityColumn AREnabledEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "AREnabled", typeof(bool));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(viewCustomerPrimaryDetail), "FirstName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual bool AREnabled { get => GetColumnValue<bool>(AREnabledEntityColumn); set => SetColumnValue(AREnabledEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
    }

    public partial class viewCustomerPrimaryDetail : viewCustomerPrimaryDetailDataRow
    {
        public viewCustomerPrimaryDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
