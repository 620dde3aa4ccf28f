// Generated entity columns of viewInvGroupDetails (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInvGroupDetailsDataRow : Entity
    {
        protected viewInvGroupDetailsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewInvGroupDetails), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewInvGroupDetails), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewInvGroupDetails), "InvGroupId", typeof(long));
        public static readonly EntityColumn IsWebInventoryEntityColumn = new EntityColumn(typeof(viewInvGroupDetails), "IsWebInventory", typeof(bool));
        public static readonly EntityColumn InvGroupNameEntityColumn = new EntityColumn(typeof(viewInvGroupDetails), "InvGroupName", typeof(string));
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(viewInvGroupDetails), "DisplayName", typeof(string));
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(viewInvGroupDetails), "Zip", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual bool IsWebInventory { get => GetColumnValue<bool>(IsWebInventoryEntityColumn); set => SetColumnValue(IsWebInventoryEntityColumn, value); }
        public virtual string InvGroupName { get => GetColumnValue<string>(InvGroupNameEntityColumn); set => SetColumnValue(InvGroupNameEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual string Zip { get => GetColumnValue<string>(ZipEntityColumn); set => SetColumnValue(ZipEntityColumn, value); }
    }

    public partial class viewInvGroupDetails : viewInvGroupDetailsDataRow
    {
        public viewInvGroupDetails(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
