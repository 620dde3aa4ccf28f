// Generated entity columns of viewProductMinimal (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductMinimalDataRow : Entity
    {
        protected viewProductMinimalDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Id", typeof(long), true);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Sku", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewProductMinimal), "CompanyCode", typeof(long));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewProductMinimal), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Description", typeof(string));
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(viewProductMinimal), "Description2", typeof(string));
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(viewProductMinimal), "Description3", typeof(string));
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(viewProductMinimal), "Description4", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewProductMinimal), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewProductMinimal), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewProductMinimal), "Color", typeof(string));
        public static readonly EntityColumn IsCaseProductEntityColumn = new EntityColumn(typeof(viewProductMinimal), "IsCaseProduct", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Description2 { get => GetColumnValue<string>(Description2EntityColumn); set => SetColumnValue(Description2EntityColumn, value); }
        public virtual string Description3 { get => GetColumnValue<string>(Description3EntityColumn); set => SetColumnValue(Description3EntityColumn, value); }
        public virtual string Description4 { get => GetColumnValue<string>(Description4EntityColumn); set => SetColumnValue(Description4EntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual bool IsCaseProduct { get => GetColumnValue<bool>(IsCaseProductEntityColumn); set => SetColumnValue(IsCaseProductEntityColumn, value); }
    }

    public partial class viewProductMinimal : viewProductMinimalDataRow
    {
        public viewProductMinimal(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
