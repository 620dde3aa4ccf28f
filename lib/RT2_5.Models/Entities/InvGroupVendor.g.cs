// Generated entity columns of InvGroupVendor (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class InvGroupVendorDataRow : Entity
    {
        protected InvGroupVendorDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvGroupVendor), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class InvGroupVendor : InvGroupVendorDataRow
    {
        public InvGroupVendor(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
