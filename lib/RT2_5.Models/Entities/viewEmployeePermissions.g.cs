// Generated entity columns of viewEmployeePermissions (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewEmployeePermissionsDataRow : Entity
    {
        protected viewEmployeePermissionsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewEmployeePermissions), "Id", typeof(long), true);
        public static readonly EntityColumn PrimaryKeyEntityColumn = new EntityColumn(typeof(viewEmployeePermissions), "PrimaryKey", typeof(string));
        public static readonly EntityColumn DisplayEntityColumn = new EntityColumn(typeof(viewEmployeePermissions), "Display", typeof(string));
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(viewEmployeePermissions), "EmployeeId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string PrimaryKey { get => GetColumnValue<string>(PrimaryKeyEntityColumn); set => SetColumnValue(PrimaryKeyEntityColumn, value); }
        public virtual string Display { get => GetColumnValue<string>(DisplayEntityColumn); set => SetColumnValue(DisplayEntityColumn, value); }
    }

    public partial class viewEmployeePermissions : viewEmployeePermissionsDataRow
    {
        public viewEmployeePermissions(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
