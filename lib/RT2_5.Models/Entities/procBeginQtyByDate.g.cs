// Generated entity columns of procBeginQtyByDate (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procBeginQtyByDateDataRow : Entity
    {
        protected procBeginQtyByDateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "InvGroupId", typeof(long));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "StoreName", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "ProductId", typeof(long));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "Description", typeof(string));
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "Description2", typeof(string));
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "Description3", typeof(string));
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "Description4", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "Color", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "Department", typeof(string));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "Category", typeof(string));
        public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "SubCategory", typeof(string));
        public static readonly EntityColumn DateStartEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "DateStart", typeof(DateTime));
        public static readonly EntityColumn QtyStartEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "QtyStart", typeof(decimal));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "AverageCost", typeof(decimal));
        public static readonly EntityColumn CatalogPriceEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "CatalogPrice", typeof(decimal));
        public static readonly EntityColumn ExtAverageCostEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "ExtAverageCost", typeof(decimal));
        public static readonly EntityColumn ExtCatalogPriceEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "ExtCatalogPrice", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Description2 { get => GetColumnValue<string>(Description2EntityColumn); set => SetColumnValue(Description2EntityColumn, value); }
        public virtual string Description3 { get => GetColumnValue<string>(Description3EntityColumn); set => SetColumnValue(Description3EntityColumn, value); }
        public virtual string Description4 { get => GetColumnValue<string>(Description4EntityColumn); set => SetColumnValue(Description4EntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string Category { get => GetColumnValue<string>(CategoryEntityColumn); set => SetColumnValue(CategoryEntityColumn, value); }
        public virtual string SubCategory { get => GetColumnValue<string>(SubCategoryEntityColumn); set => SetColumnValue(SubCategoryEntityColumn, value); }
        public virtual DateTime DateStart { get => GetColumnValue<DateTime>(DateStartEntityColumn); set => SetColumnValue(DateStartEntityColumn, value); }
        public virtual decimal QtyStart { get => GetColumnValue<decimal>(QtyStartEntityColumn); set => SetColumnValue(QtyStartEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual decimal CatalogPrice { get => GetColumnValue<decimal>(CatalogPriceEntityColumn); set => SetColumnValue(CatalogPriceEntityColumn, value); }
        public virtual decimal ExtAverageCost { get => GetColumnValue<decimal>(ExtAverageCostEntityColumn); set => SetColumnValue(ExtAverageCostEntityColumn, value); }
        public virtual decimal ExtCatalogPrice { get => GetColumnValue<decimal>(ExtCatalogPriceEntityColumn); set => SetColumnValue(ExtCatalogPriceEntityColumn, value); }
    }

    public partial class procBeginQtyByDate : procBeginQtyByDateDataRow
    {
        public procBeginQtyByDate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
