// Generated entity columns of procGetNextAvailableSku (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procGetNextAvailableSkuDataRow : Entity
    {
        protected procGetNextAvailableSkuDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procGetNextAvailableSkuIdEntityColumn = new EntityColumn(typeof(procGetNextAvailableSku), "procGetNextAvailableSkuId", typeof(long), true);
        public virtual long procGetNextAvailableSkuId { get => GetColumnValue<long>(procGetNextAvailableSkuIdEntityColumn); set => SetColumnValue(procGetNextAvailableSkuIdEntityColumn, value); }
    }

    public partial class procGetNextAvailableSku : procGetNextAvailableSkuDataRow
    {
        public procGetNextAvailableSku(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
