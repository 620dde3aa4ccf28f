// Generated entity columns of SecurityGroupPermission (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class SecurityGroupPermissionDataRow : Entity
    {
        protected SecurityGroupPermissionDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn SecurityGroupPermissionIdEntityColumn = new EntityColumn(typeof(SecurityGroupPermission), "SecurityGroupPermissionId", typeof(long), true, true);
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SecurityGroupPermission), "Id", typeof(long));
        public static readonly EntityColumn SecurityGroupIdEntityColumn = new EntityColumn(typeof(SecurityGroupPermission), "SecurityGroupId", typeof(long?));
        public static readonly EntityColumn AppPermissionIdEntityColumn = new EntityColumn(typeof(SecurityGroupPermission), "AppPermissionId", typeof(long?));
        public virtual long SecurityGroupPermissionId { get => GetColumnValue<long>(SecurityGroupPermissionIdEntityColumn); set => SetColumnValue(SecurityGroupPermissionIdEntityColumn, value); }
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long? SecurityGroupId { get => GetColumnValue<long?>(SecurityGroupIdEntityColumn); set => SetColumnValue(SecurityGroupIdEntityColumn, value); }
        public virtual long? AppPermissionId { get => GetColumnValue<long?>(AppPermissionIdEntityColumn); set => SetColumnValue(AppPermissionIdEntityColumn, value); }
    }

    public partial class SecurityGroupPermission : SecurityGroupPermissionDataRow
    {
        public SecurityGroupPermission(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public AppPermission AppPermission => GetParent<AppPermission>(EntityRelations.AppPermission_SecurityGroupPermission);
    }
}
