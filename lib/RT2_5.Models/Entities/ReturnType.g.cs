// Generated entity columns of ReturnType (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ReturnTypeDataRow : Entity
    {
        protected ReturnTypeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn ReturnTypeIdEntityColumn = new EntityColumn(typeof(ReturnType), "ReturnTypeId", typeof(long), true, true);
        public virtual long ReturnTypeId { get => GetColumnValue<long>(ReturnTypeIdEntityColumn); set => SetColumnValue(ReturnTypeIdEntityColumn, value); }
    }

    public partial class ReturnType : ReturnTypeDataRow
    {
        public ReturnType(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
