// Generated entity columns of procTopDepartmentsBySales (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procTopDepartmentsBySalesDataRow : Entity
    {
        protected procTopDepartmentsBySalesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procTopDepartmentsBySales), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procTopDepartmentsBySales : procTopDepartmentsBySalesDataRow
    {
        public procTopDepartmentsBySales(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
