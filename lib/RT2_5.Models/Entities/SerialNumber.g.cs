// Generated entity columns of SerialNumber (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class SerialNumberDataRow : Entity
    {
        protected SerialNumberDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SerialNumber), "Id", typeof(long), true, true);
        public static readonly EntityColumn IsLostItemEntityColumn = new EntityColumn(typeof(SerialNumber), "IsLostItem", typeof(bool));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(SerialNumber), "InvGroupId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool IsLostItem { get => GetColumnValue<bool>(IsLostItemEntityColumn); set => SetColumnValue(IsLostItemEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public partial class SerialNumber : SerialNumberDataRow
    {
        public SerialNumber(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
