// Generated entity columns of viewQuickBooksCustomerArVoids (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksCustomerArVoidsDataRow : Entity
    {
        protected viewQuickBooksCustomerArVoidsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerArVoids), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewQuickBooksCustomerArVoids : viewQuickBooksCustomerArVoidsDataRow
    {
        public viewQuickBooksCustomerArVoids(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
