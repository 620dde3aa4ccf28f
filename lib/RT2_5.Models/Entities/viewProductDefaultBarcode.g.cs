// Generated entity columns of viewProductDefaultBarcode (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductDefaultBarcodeDataRow : Entity
    {
        protected viewProductDefaultBarcodeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewProductDefaultBarcodeIdEntityColumn = new EntityColumn(typeof(viewProductDefaultBarcode), "viewProductDefaultBarcodeId", typeof(long), true);
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(viewProductDefaultBarcode), "Barcode", typeof(string));
        public virtual long viewProductDefaultBarcodeId { get => GetColumnValue<long>(viewProductDefaultBarcodeIdEntityColumn); set => SetColumnValue(viewProductDefaultBarcodeIdEntityColumn, value); }
        public virtual string Barcode { get => GetColumnValue<string>(BarcodeEntityColumn); set => SetColumnValue(BarcodeEntityColumn, value); }
    }

    public partial class viewProductDefaultBarcode : viewProductDefaultBarcodeDataRow
    {
        public viewProductDefaultBarcode(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
