// Generated entity columns of viewProductDefaultBarcode (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductDefaultBarcodeDataRow : Entity
    {
        protected viewProductDefaultBarcodeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductDefaultBarcode), "Id", typeof(long), true);
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(viewProductDefaultBarcode), "Barcode", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Barcode { get => GetColumnValue<string>(BarcodeEntityColumn); set => SetColumnValue(BarcodeEntityColumn, value); }
    }

    public partial class viewProductDefaultBarcode : viewProductDefaultBarcodeDataRow
    {
        public viewProductDefaultBarcode(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
