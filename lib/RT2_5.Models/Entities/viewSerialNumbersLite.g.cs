// Generated entity columns of viewSerialNumbersLite (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewSerialNumbersLiteDataRow : Entity
    {
        protected viewSerialNumbersLiteDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "Id", typeof(long), true);
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "SkuExtended", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "InvGroupId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "ProductId", typeof(long));
        public static readonly EntityColumn SerialNumberEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "SerialNumber", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "Sku", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "Color", typeof(string));
        public static readonly EntityColumn IsSoldEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "IsSold", typeof(bool));
        public static readonly EntityColumn IsDefectiveEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "IsDefective", typeof(bool));
        public static readonly EntityColumn IsLostItemEntityColumn = new EntityColumn(typeof(viewSerialNumbersLite), "IsLostItem", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string SerialNumber { get => GetColumnValue<string>(SerialNumberEntityColumn); set => SetColumnValue(SerialNumberEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual bool IsSold { get => GetColumnValue<bool>(IsSoldEntityColumn); set => SetColumnValue(IsSoldEntityColumn, value); }
        public virtual bool IsDefective { get => GetColumnValue<bool>(IsDefectiveEntityColumn); set => SetColumnValue(IsDefectiveEntityColumn, value); }
        public virtual bool IsLostItem { get => GetColumnValue<bool>(IsLostItemEntityColumn); set => SetColumnValue(IsLostItemEntityColumn, value); }
    }

    public partial class viewSerialNumbersLite : viewSerialNumbersLiteDataRow
    {
        public viewSerialNumbersLite(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
