// Generated entity columns of SecurityGroupPermission (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class SecurityGroupPermissionDataRow : Entity
    {
        protected SecurityGroupPermissionDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SecurityGroupPermission), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class SecurityGroupPermission : SecurityGroupPermissionDataRow
    {
        public SecurityGroupPermission(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public AppPermission AppPermission => GetParent<AppPermission>(EntityRelations.AppPermission_SecurityGroupPermission);
    }
}
