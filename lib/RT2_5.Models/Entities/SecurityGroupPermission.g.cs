// Generated entity columns of SecurityGroupPermission (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class SecurityGroupPermissionDataRow : Entity
    {
        protected SecurityGroupPermissionDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SecurityGroupPermission), "Id", typeof(long), true, true);
        public static readonly EntityColumn PermissionIdEntityColumn = new EntityColumn(typeof(SecurityGroupPermission), "PermissionId", typeof(long));
        public static readonly EntityColumn SecurityGroupIdEntityColumn = new EntityColumn(typeof(SecurityGroupPermission), "SecurityGroupId", typeof(long));
        public static readonly EntityColumn AppPermissionIdEntityColumn = new EntityColumn(typeof(SecurityGroupPermission), "AppPermissionId", typeof(long?));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SecurityGroupPermission), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long PermissionId { get => GetColumnValue<long>(PermissionIdEntityColumn); set => SetColumnValue(PermissionIdEntityColumn, value); }
        public virtual long SecurityGroupId { get => GetColumnValue<long>(SecurityGroupIdEntityColumn); set => SetColumnValue(SecurityGroupIdEntityColumn, value); }
        public virtual long? AppPermissionId { get => GetColumnValue<long?>(AppPermissionIdEntityColumn); set => SetColumnValue(AppPermissionIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public AppPermission AppPermission { get => GetParent<AppPermission>(EntityRelations.AppPermission_SecurityGroupPermission); set => SetColumnValue(AppPermissionIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
    }

    public partial class SecurityGroupPermission : SecurityGroupPermissionDataRow
    {
        public SecurityGroupPermission(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static SecurityGroupPermission Create(PersistenceManager manager, long companyCode, long securityGroupId, long appPermissionId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<SecurityGroupPermission>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.SecurityGroupId = securityGroupId; e.AppPermissionId = appPermissionId; });
        }
    }
}
