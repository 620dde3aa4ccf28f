// Generated entity columns of viewInventoryStockLevel (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInventoryStockLevelDataRow : Entity
    {
        protected viewInventoryStockLevelDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewInventoryStockLevelIdEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "viewInventoryStockLevelId", typeof(long), true);
        public virtual long viewInventoryStockLevelId { get => GetColumnValue<long>(viewInventoryStockLevelIdEntityColumn); set => SetColumnValue(viewInventoryStockLevelIdEntityColumn, value); }
    }

    public partial class viewInventoryStockLevel : viewInventoryStockLevelDataRow
    {
        public viewInventoryStockLevel(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
