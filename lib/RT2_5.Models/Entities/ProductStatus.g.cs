// Generated entity columns of ProductStatus (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ProductStatusDataRow : Entity
    {
        protected ProductStatusDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ProductStatus), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ProductStatus), "CompanyCode", typeof(long));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(ProductStatus), "Name", typeof(string));
        public static readonly EntityColumn AllowOnNormPoEntityColumn = new EntityColumn(typeof(ProductStatus), "AllowOnNormPo", typeof(bool));
        public static readonly EntityColumn AllowOnServiceOrderEntityColumn = new EntityColumn(typeof(ProductStatus), "AllowOnServiceOrder", typeof(bool));
        public static readonly EntityColumn AllowOnTransferEntityColumn = new EntityColumn(typeof(ProductStatus), "AllowOnTransfer", typeof(bool));
        public static readonly EntityColumn AllowOnSalesOrderEntityColumn = new EntityColumn(typeof(ProductStatus), "AllowOnSalesOrder", typeof(bool));
        public static readonly EntityColumn AllowOnSalesEntityColumn = new EntityColumn(typeof(ProductStatus), "AllowOnSales", typeof(bool));
        public static readonly EntityColumn CodeEntityColumn = new EntityColumn(typeof(ProductStatus), "Code", typeof(string));
        public static readonly EntityColumn AllowSaleEntityColumn = new EntityColumn(typeof(ProductStatus), "AllowSale", typeof(bool));
        public static readonly EntityColumn AllowPurchaseEntityColumn = new EntityColumn(typeof(ProductStatus), "AllowPurchase", typeof(bool));
        public static readonly EntityColumn AllowReceiveEntityColumn = new EntityColumn(typeof(ProductStatus), "AllowReceive", typeof(bool));
        public static readonly EntityColumn AllowTransferEntityColumn = new EntityColumn(typeof(ProductStatus), "AllowTransfer", typeof(bool));
        public static readonly EntityColumn AllowReturnEntityColumn = new EntityColumn(typeof(ProductStatus), "AllowReturn", typeof(bool));
        public static readonly EntityColumn AllowWebEntityColumn = new EntityColumn(typeof(ProductStatus), "AllowWeb", typeof(bool));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ProductStatus), "Description", typeof(string));
        public static readonly EntityColumn AllowOnSalesPoEntityColumn = new EntityColumn(typeof(ProductStatus), "AllowOnSalesPo", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual bool AllowOnNormPo { get => GetColumnValue<bool>(AllowOnNormPoEntityColumn); set => SetColumnValue(AllowOnNormPoEntityColumn, value); }
        public virtual bool AllowOnServiceOrder { get => GetColumnValue<bool>(AllowOnServiceOrderEntityColumn); set => SetColumnValue(AllowOnServiceOrderEntityColumn, value); }
        public virtual bool AllowOnTransfer { get => GetColumnValue<bool>(AllowOnTransferEntityColumn); set => SetColumnValue(AllowOnTransferEntityColumn, value); }
        public virtual bool AllowOnSalesOrder { get => GetColumnValue<bool>(AllowOnSalesOrderEntityColumn); set => SetColumnValue(AllowOnSalesOrderEntityColumn, value); }
        public virtual bool AllowOnSales { get => GetColumnValue<bool>(AllowOnSalesEntityColumn); set => SetColumnValue(AllowOnSalesEntityColumn, value); }
        public virtual string Code { get => GetColumnValue<string>(CodeEntityColumn); set => SetColumnValue(CodeEntityColumn, value); }
        public virtual bool AllowSale { get => GetColumnValue<bool>(AllowSaleEntityColumn); set => SetColumnValue(AllowSaleEntityColumn, value); }
        public virtual bool AllowPurchase { get => GetColumnValue<bool>(AllowPurchaseEntityColumn); set => SetColumnValue(AllowPurchaseEntityColumn, value); }
        public virtual bool AllowReceive { get => GetColumnValue<bool>(AllowReceiveEntityColumn); set => SetColumnValue(AllowReceiveEntityColumn, value); }
        public virtual bool AllowTransfer { get => GetColumnValue<bool>(AllowTransferEntityColumn); set => SetColumnValue(AllowTransferEntityColumn, value); }
        public virtual bool AllowReturn { get => GetColumnValue<bool>(AllowReturnEntityColumn); set => SetColumnValue(AllowReturnEntityColumn, value); }
        public virtual bool AllowWeb { get => GetColumnValue<bool>(AllowWebEntityColumn); set => SetColumnValue(AllowWebEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual bool AllowOnSalesPo { get => GetColumnValue<bool>(AllowOnSalesPoEntityColumn); set => SetColumnValue(AllowOnSalesPoEntityColumn, value); }
    }

    public partial class ProductStatus : ProductStatusDataRow
    {
        public ProductStatus(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ProductStatus Create(PersistenceManager manager, long companyCode, string name, string description, bool allowOnSales, bool allowOnSalesOrder, bool allowOnNormPo, bool allowOnSalesPo, bool allowOnTransfer, bool allowOnServiceOrder, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ProductStatus>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.Name = name; e.Description = description; e.AllowOnSales = allowOnSales; e.AllowOnSalesOrder = allowOnSalesOrder; e.AllowOnNormPo = allowOnNormPo; e.AllowOnSalesPo = allowOnSalesPo; e.AllowOnTransfer = allowOnTransfer; e.AllowOnServiceOrder = allowOnServiceOrder; });
        }
    }
}
