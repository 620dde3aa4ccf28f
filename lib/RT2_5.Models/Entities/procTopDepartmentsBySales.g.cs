// Generated entity columns of procTopDepartmentsBySales (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procTopDepartmentsBySalesDataRow : Entity
    {
        protected procTopDepartmentsBySalesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procTopDepartmentsBySales), "Id", typeof(long), true);
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(procTopDepartmentsBySales), "Department", typeof(string));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(procTopDepartmentsBySales), "Quantity", typeof(int));
        public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(procTopDepartmentsBySales), "ExtPrice", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual int Quantity { get => GetColumnValue<int>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal ExtPrice { get => GetColumnValue<decimal>(ExtPriceEntityColumn); set => SetColumnValue(ExtPriceEntityColumn, value); }
    }

    public partial class procTopDepartmentsBySales : procTopDepartmentsBySalesDataRow
    {
        public procTopDepartmentsBySales(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
