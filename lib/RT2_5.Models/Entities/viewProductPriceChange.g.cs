// Generated entity columns of viewProductPriceChange (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductPriceChangeDataRow : Entity
    {
        protected viewProductPriceChangeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductPriceChange), "Id", typeof(long), true);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(viewProductPriceChange), "ModifyDate", typeof(DateTime));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(viewProductPriceChange), "Inactive", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual DateTime ModifyDate { get => GetColumnValue<DateTime>(ModifyDateEntityColumn); set => SetColumnValue(ModifyDateEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
    }

    public partial class viewProductPriceChange : viewProductPriceChangeDataRow
    {
        public viewProductPriceChange(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
