// Generated entity columns of viewProductMinMax (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductMinMaxDataRow : Entity
    {
        protected viewProductMinMaxDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductMinMax), "Id", typeof(long), true);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(viewProductMinMax), "ModifyDate", typeof(DateTime));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewProductMinMax), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewProductMinMax), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewProductMinMax), "Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewProductMinMax), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewProductMinMax), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewProductMinMax), "Color", typeof(string));
        public static readonly EntityColumn DefaultMinEntityColumn = new EntityColumn(typeof(viewProductMinMax), "DefaultMin", typeof(int?));
        public static readonly EntityColumn DefaultMaxEntityColumn = new EntityColumn(typeof(viewProductMinMax), "DefaultMax", typeof(int?));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(viewProductMinMax), "PrimaryVendor", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual DateTime ModifyDate { get => GetColumnValue<DateTime>(ModifyDateEntityColumn); set => SetColumnValue(ModifyDateEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual int? DefaultMin { get => GetColumnValue<int?>(DefaultMinEntityColumn); set => SetColumnValue(DefaultMinEntityColumn, value); }
        public virtual int? DefaultMax { get => GetColumnValue<int?>(DefaultMaxEntityColumn); set => SetColumnValue(DefaultMaxEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
    }

    public partial class viewProductMinMax : viewProductMinMaxDataRow
    {
        public viewProductMinMax(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
