// Generated entity columns of CustomerCompanyAddress (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CustomerCompanyAddressDataRow : Entity
    {
        protected CustomerCompanyAddressDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerCompanyAddress), "Id", typeof(long), true, true);
        public static readonly EntityColumn CustomerCompanyIdEntityColumn = new EntityColumn(typeof(CustomerCompanyAddress), "CustomerCompanyId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CustomerCompanyId { get => GetColumnValue<long>(CustomerCompanyIdEntityColumn); set => SetColumnValue(CustomerCompanyIdEntityColumn, value); }
    }

    public partial class CustomerCompanyAddress : CustomerCompanyAddressDataRow
    {
        public CustomerCompanyAddress(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
