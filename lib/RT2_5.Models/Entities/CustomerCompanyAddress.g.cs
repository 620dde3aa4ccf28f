// Generated entity columns of CustomerCompanyAddress (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CustomerCompanyAddressDataRow : Entity
    {
        protected CustomerCompanyAddressDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn CustomerCompanyAddressIdEntityColumn = new EntityColumn(typeof(CustomerCompanyAddress), "CustomerCompanyAddressId", typeof(long), true, true);
        public static readonly EntityColumn CustomerCompanyIdEntityColumn = new EntityColumn(typeof(CustomerCompanyAddress), "CustomerCompanyId", typeof(long?));
        public virtual long CustomerCompanyAddressId { get => GetColumnValue<long>(CustomerCompanyAddressIdEntityColumn); set => SetColumnValue(CustomerCompanyAddressIdEntityColumn, value); }
        public virtual long? CustomerCompanyId { get => GetColumnValue<long?>(CustomerCompanyIdEntityColumn); set => SetColumnValue(CustomerCompanyIdEntityColumn, value); }
    }

    public partial class CustomerCompanyAddress : CustomerCompanyAddressDataRow
    {
        public CustomerCompanyAddress(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
