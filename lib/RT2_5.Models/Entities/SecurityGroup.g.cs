// Generated entity columns of SecurityGroup (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class SecurityGroupDataRow : Entity
    {
        protected SecurityGroupDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SecurityGroup), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SecurityGroup), "CompanyCode", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(SecurityGroup), "Inactive", typeof(bool));
        public static readonly EntityColumn MaxDiscPercEntityColumn = new EntityColumn(typeof(SecurityGroup), "MaxDiscPerc", typeof(decimal));
        public static readonly EntityColumn GroupNameEntityColumn = new EntityColumn(typeof(SecurityGroup), "GroupName", typeof(string));
        public static readonly EntityColumn PriorityEntityColumn = new EntityColumn(typeof(SecurityGroup), "Priority", typeof(decimal));
        public static readonly EntityColumn SalesAfterLoginEntityColumn = new EntityColumn(typeof(SecurityGroup), "SalesAfterLogin", typeof(bool));
        public static readonly EntityColumn MaxReturnValueEntityColumn = new EntityColumn(typeof(SecurityGroup), "MaxReturnValue", typeof(decimal));
        public static readonly EntityColumn PiOnlyEntityColumn = new EntityColumn(typeof(SecurityGroup), "PiOnly", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual decimal MaxDiscPerc { get => GetColumnValue<decimal>(MaxDiscPercEntityColumn); set => SetColumnValue(MaxDiscPercEntityColumn, value); }
        public virtual string GroupName { get => GetColumnValue<string>(GroupNameEntityColumn); set => SetColumnValue(GroupNameEntityColumn, value); }
        public virtual decimal Priority { get => GetColumnValue<decimal>(PriorityEntityColumn); set => SetColumnValue(PriorityEntityColumn, value); }
        public virtual bool SalesAfterLogin { get => GetColumnValue<bool>(SalesAfterLoginEntityColumn); set => SetColumnValue(SalesAfterLoginEntityColumn, value); }
        public virtual decimal MaxReturnValue { get => GetColumnValue<decimal>(MaxReturnValueEntityColumn); set => SetColumnValue(MaxReturnValueEntityColumn, value); }
        public virtual bool PiOnly { get => GetColumnValue<bool>(PiOnlyEntityColumn); set => SetColumnValue(PiOnlyEntityColumn, value); }
        public EntityList<SecurityGroupPermission> SecurityGroupPermissions => GetChildren<SecurityGroupPermission>(EntityRelations.SecurityGroup_SecurityGroupPermission);
    }

    public partial class SecurityGroup : SecurityGroupDataRow
    {
        public SecurityGroup(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static SecurityGroup Create(PersistenceManager manager, long companyCode, string groupName, decimal maxDiscPerc, decimal priority, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<SecurityGroup>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.GroupName = groupName; e.MaxDiscPerc = maxDiscPerc; e.Priority = priority; });
        }
    }
}
