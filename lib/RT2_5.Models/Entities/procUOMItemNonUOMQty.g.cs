// Generated entity columns of procUOMItemNonUOMQty (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procUOMItemNonUOMQtyDataRow : Entity
    {
        protected procUOMItemNonUOMQtyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procUOMItemNonUOMQtyIdEntityColumn = new EntityColumn(typeof(procUOMItemNonUOMQty), "procUOMItemNonUOMQtyId", typeof(long), true);
        public virtual long procUOMItemNonUOMQtyId { get => GetColumnValue<long>(procUOMItemNonUOMQtyIdEntityColumn); set => SetColumnValue(procUOMItemNonUOMQtyIdEntityColumn, value); }
    }

    public partial class procUOMItemNonUOMQty : procUOMItemNonUOMQtyDataRow
    {
        public procUOMItemNonUOMQty(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
