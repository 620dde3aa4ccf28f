// Generated entity columns of viewDepartmentProductCount (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewDepartmentProductCountDataRow : Entity
    {
        protected viewDepartmentProductCountDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewDepartmentProductCount), "Id", typeof(long), true);
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(viewDepartmentProductCount), "DepartmentCode", typeof(long));
        public static readonly EntityColumn ProductCountEntityColumn = new EntityColumn(typeof(viewDepartmentProductCount), "ProductCount", typeof(int?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long DepartmentCode { get => GetColumnValue<long>(DepartmentCodeEntityColumn); set => SetColumnValue(DepartmentCodeEntityColumn, value); }
        public virtual int? ProductCount { get => GetColumnValue<int?>(ProductCountEntityColumn); set => SetColumnValue(ProductCountEntityColumn, value); }
    }

    public partial class viewDepartmentProductCount : viewDepartmentProductCountDataRow
    {
        public viewDepartmentProductCount(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
