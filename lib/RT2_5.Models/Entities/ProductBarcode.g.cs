// Generated entity columns of ProductBarcode (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ProductBarcodeDataRow : Entity
    {
        protected ProductBarcodeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ProductBarcode), "Id", typeof(long), true, true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(ProductBarcode), "ProductId", typeof(long));
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(ProductBarcode), "Barcode", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ProductBarcode), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string Barcode { get => GetColumnValue<string>(BarcodeEntityColumn); set => SetColumnValue(BarcodeEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class ProductBarcode : ProductBarcodeDataRow
    {
        public ProductBarcode(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ProductBarcode Create(PersistenceManager manager, long companyCode, long productId, string barcode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ProductBarcode>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.ProductId = productId; e.Barcode = barcode; });
        }
    }
}
