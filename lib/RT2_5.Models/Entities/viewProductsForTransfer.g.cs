// Generated entity columns of viewProductsForTransfer (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductsForTransferDataRow : Entity
    {
        protected viewProductsForTransferDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductsForTransfer), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewProductsForTransfer), "ProductId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
    }

    public partial class viewProductsForTransfer : viewProductsForTransferDataRow
    {
        public viewProductsForTransfer(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
