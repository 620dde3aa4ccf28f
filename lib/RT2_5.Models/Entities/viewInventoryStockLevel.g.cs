// Generated entity columns of viewInventoryStockLevel (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInventoryStockLevelDataRow : Entity
    {
        protected viewInventoryStockLevelDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewInventoryStockLevel : viewInventoryStockLevelDataRow
    {
        public viewInventoryStockLevel(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
