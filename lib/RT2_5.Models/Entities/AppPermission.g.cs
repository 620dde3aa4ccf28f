// Generated entity columns of AppPermission (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class AppPermissionDataRow : Entity
    {
        protected AppPermissionDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(AppPermission), "Id", typeof(long), true, true);
        public static readonly EntityColumn DisplayEntityColumn = new EntityColumn(typeof(AppPermission), "Display", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Display { get => GetColumnValue<string>(DisplayEntityColumn); set => SetColumnValue(DisplayEntityColumn, value); }
    }

    public partial class AppPermission : AppPermissionDataRow
    {
        public AppPermission(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
