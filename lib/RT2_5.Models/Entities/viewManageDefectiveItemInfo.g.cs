// Generated entity columns of viewManageDefectiveItemInfo (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewManageDefectiveItemInfoDataRow : Entity
    {
        protected viewManageDefectiveItemInfoDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "InvGroupId", typeof(long));
        public static readonly EntityColumn DeffectiveQuantityEntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "DeffectiveQuantity", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual decimal DeffectiveQuantity { get => GetColumnValue<decimal>(DeffectiveQuantityEntityColumn); set => SetColumnValue(DeffectiveQuantityEntityColumn, value); }
    }

    public partial class viewManageDefectiveItemInfo : viewManageDefectiveItemInfoDataRow
    {
        public viewManageDefectiveItemInfo(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
