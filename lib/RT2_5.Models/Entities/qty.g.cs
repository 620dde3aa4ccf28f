// Generated entity columns of qty (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class qtyDataRow : Entity
    {
        protected qtyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn qtyIdEntityColumn = new EntityColumn(typeof(qty), "qtyId", typeof(long), true, true);
        public virtual long qtyId { get => GetColumnValue<long>(qtyIdEntityColumn); set => SetColumnValue(qtyIdEntityColumn, value); }
    }

    public partial class qty : qtyDataRow
    {
        public qty(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
