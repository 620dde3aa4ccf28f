// Generated entity columns of procStoreSales (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procStoreSalesDataRow : Entity
    {
        protected procStoreSalesDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procStoreSalesIdEntityColumn = new EntityColumn(typeof(procStoreSales), "procStoreSalesId", typeof(long), true);
        public virtual long procStoreSalesId { get => GetColumnValue<long>(procStoreSalesIdEntityColumn); set => SetColumnValue(procStoreSalesIdEntityColumn, value); }
    }

    public partial class procStoreSales : procStoreSalesDataRow
    {
        public procStoreSales(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
