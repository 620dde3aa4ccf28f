// Generated entity columns of viewProductMinimal (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductMinimalDataRow : Entity
    {
        protected viewProductMinimalDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Id", typeof(long), true);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Sku", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
    }

    public partial class viewProductMinimal : viewProductMinimalDataRow
    {
        public viewProductMinimal(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
