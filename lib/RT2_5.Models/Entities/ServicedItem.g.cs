// Generated entity columns of ServicedItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ServicedItemDataRow : Entity
    {
        protected ServicedItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServicedItem), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class ServicedItem : ServicedItemDataRow
    {
        public ServicedItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
