// Generated entity columns of POInvoice (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class POInvoiceDataRow : Entity
    {
        protected POInvoiceDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(POInvoice), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class POInvoice : POInvoiceDataRow
    {
        public POInvoice(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
