// Generated entity columns of viewInvGroupDetails (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInvGroupDetailsDataRow : Entity
    {
        protected viewInvGroupDetailsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewInvGroupDetailsIdEntityColumn = new EntityColumn(typeof(viewInvGroupDetails), "viewInvGroupDetailsId", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewInvGroupDetails), "CompanyCode", typeof(string));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewInvGroupDetails), "InvGroupId", typeof(long));
        public static readonly EntityColumn IsWebInventoryEntityColumn = new EntityColumn(typeof(viewInvGroupDetails), "IsWebInventory", typeof(bool));
        public virtual long viewInvGroupDetailsId { get => GetColumnValue<long>(viewInvGroupDetailsIdEntityColumn); set => SetColumnValue(viewInvGroupDetailsIdEntityColumn, value); }
        public virtual string CompanyCode { get => GetColumnValue<string>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual bool IsWebInventory { get => GetColumnValue<bool>(IsWebInventoryEntityColumn); set => SetColumnValue(IsWebInventoryEntityColumn, value); }
    }

    public partial class viewInvGroupDetails : viewInvGroupDetailsDataRow
    {
        public viewInvGroupDetails(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
