// Generated entity columns of viewQuickBooksUnpaidInvoice (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksUnpaidInvoiceDataRow : Entity
    {
        protected viewQuickBooksUnpaidInvoiceDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQuickBooksUnpaidInvoice), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewQuickBooksUnpaidInvoice : viewQuickBooksUnpaidInvoiceDataRow
    {
        public viewQuickBooksUnpaidInvoice(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
