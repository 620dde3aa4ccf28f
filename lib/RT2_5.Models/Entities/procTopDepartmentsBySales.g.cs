// Generated entity columns of procTopDepartmentsBySales (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procTopDepartmentsBySalesDataRow : Entity
    {
        protected procTopDepartmentsBySalesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procTopDepartmentsBySalesIdEntityColumn = new EntityColumn(typeof(procTopDepartmentsBySales), "procTopDepartmentsBySalesId", typeof(long), true);
        public virtual long procTopDepartmentsBySalesId { get => GetColumnValue<long>(procTopDepartmentsBySalesIdEntityColumn); set => SetColumnValue(procTopDepartmentsBySalesIdEntityColumn, value); }
    }

    public partial class procTopDepartmentsBySales : procTopDepartmentsBySalesDataRow
    {
        public procTopDepartmentsBySales(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
