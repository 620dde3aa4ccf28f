// Generated entity columns of DefectiveItem (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class DefectiveItemDataRow : Entity
    {
        protected DefectiveItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DefectiveItem), "Id", typeof(long), true, true);
        public static readonly EntityColumn ProcessedEntityColumn = new EntityColumn(typeof(DefectiveItem), "Processed", typeof(bool));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(DefectiveItem), "InvGroupId", typeof(long));
        public static readonly EntityColumn UOMQtyEntityColumn = new EntityColumn(typeof(DefectiveItem), "UOMQty", typeof(decimal));
        public static readonly EntityColumn RMAItemsIdEntityColumn = new EntityColumn(typeof(DefectiveItem), "RMAItemsId", typeof(long));
        public static readonly EntityColumn SerialNumberIdEntityColumn = new EntityColumn(typeof(DefectiveItem), "SerialNumberId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool Processed { get => GetColumnValue<bool>(ProcessedEntityColumn); set => SetColumnValue(ProcessedEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual decimal UOMQty { get => GetColumnValue<decimal>(UOMQtyEntityColumn); set => SetColumnValue(UOMQtyEntityColumn, value); }
        public virtual long RMAItemsId { get => GetColumnValue<long>(RMAItemsIdEntityColumn); set => SetColumnValue(RMAItemsIdEntityColumn, value); }
        public virtual long? SerialNumberId { get => GetColumnValue<long?>(SerialNumberIdEntityColumn); set => SetColumnValue(SerialNumberIdEntityColumn, value); }
    }

    public partial class DefectiveItem : DefectiveItemDataRow
    {
        public DefectiveItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
