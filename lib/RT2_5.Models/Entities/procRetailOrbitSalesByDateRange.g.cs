// Generated entity columns of procRetailOrbitSalesByDateRange (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procRetailOrbitSalesByDateRangeDataRow : Entity
    {
        protected procRetailOrbitSalesByDateRangeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procRetailOrbitSalesByDateRange), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(procRetailOrbitSalesByDateRange), "InvGroupId", typeof(long));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(procRetailOrbitSalesByDateRange), "Department", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
    }

    public partial class procRetailOrbitSalesByDateRange : procRetailOrbitSalesByDateRangeDataRow
    {
        public procRetailOrbitSalesByDateRange(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
