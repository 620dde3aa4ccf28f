// Generated entity columns of procGetNextAvailableSku (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procGetNextAvailableSkuDataRow : Entity
    {
        protected procGetNextAvailableSkuDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procGetNextAvailableSku), "Id", typeof(long), true);
        public static readonly EntityColumn NextSkuEntityColumn = new EntityColumn(typeof(procGetNextAvailableSku), "NextSku", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string NextSku { get => GetColumnValue<string>(NextSkuEntityColumn); set => SetColumnValue(NextSkuEntityColumn, value); }
    }

    public partial class procGetNextAvailableSku : procGetNextAvailableSkuDataRow
    {
        public procGetNextAvailableSku(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
