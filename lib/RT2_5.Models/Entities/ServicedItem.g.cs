// Generated entity columns of ServicedItem (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ServicedItemDataRow : Entity
    {
        protected ServicedItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn ServicedItemIdEntityColumn = new EntityColumn(typeof(ServicedItem), "ServicedItemId", typeof(long), true, true);
        public virtual long ServicedItemId { get => GetColumnValue<long>(ServicedItemIdEntityColumn); set => SetColumnValue(ServicedItemIdEntityColumn, value); }
    }

    public partial class ServicedItem : ServicedItemDataRow
    {
        public ServicedItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
