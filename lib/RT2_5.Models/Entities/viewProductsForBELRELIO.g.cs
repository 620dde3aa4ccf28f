// Generated entity columns of viewProductsForBELRELIO (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductsForBELRELIODataRow : Entity
    {
        protected viewProductsForBELRELIODataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "Id", typeof(long), true);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "Color", typeof(string));
        public static readonly EntityColumn CompanyQuantityEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "CompanyQuantity", typeof(int?));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "Price", typeof(decimal));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "AverageCost", typeof(decimal));
        public static readonly EntityColumn LastCostEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "LastCost", typeof(decimal));
        public static readonly EntityColumn LastPriceEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "LastPrice", typeof(decimal));
        public static readonly EntityColumn PrimaryVendorIdEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "PrimaryVendorId", typeof(long?));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "PrimaryVendor", typeof(string));
        public static readonly EntityColumn PrimaryVendorItemNumEntityColumn = new EntityColumn(typeof(viewProductsForBELRELIO), "PrimaryVendorItemNum", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual int? CompanyQuantity { get => GetColumnValue<int?>(CompanyQuantityEntityColumn); set => SetColumnValue(CompanyQuantityEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual decimal Price { get => GetColumnValue<decimal>(PriceEntityColumn); set => SetColumnValue(PriceEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual decimal LastCost { get => GetColumnValue<decimal>(LastCostEntityColumn); set => SetColumnValue(LastCostEntityColumn, value); }
        public virtual decimal LastPrice { get => GetColumnValue<decimal>(LastPriceEntityColumn); set => SetColumnValue(LastPriceEntityColumn, value); }
        public virtual long? PrimaryVendorId { get => GetColumnValue<long?>(PrimaryVendorIdEntityColumn); set => SetColumnValue(PrimaryVendorIdEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
        public virtual string PrimaryVendorItemNum { get => GetColumnValue<string>(PrimaryVendorItemNumEntityColumn); set => SetColumnValue(PrimaryVendorItemNumEntityColumn, value); }
    }

    public partial class viewProductsForBELRELIO : viewProductsForBELRELIODataRow
    {
        public viewProductsForBELRELIO(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
