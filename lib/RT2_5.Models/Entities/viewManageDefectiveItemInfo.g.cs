// Generated entity columns of viewManageDefectiveItemInfo (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewManageDefectiveItemInfoDataRow : Entity
    {
        protected viewManageDefectiveItemInfoDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "InvGroupId", typeof(long));
        public static readonly EntityColumn DeffectiveQuantityEntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "DeffectiveQuantity", typeof(int));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "Color", typeof(string));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "AverageCost", typeof(decimal));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "Sku", typeof(string));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(viewManageDefectiveItemInfo), "PrimaryVendor", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual int DeffectiveQuantity { get => GetColumnValue<int>(DeffectiveQuantityEntityColumn); set => SetColumnValue(DeffectiveQuantityEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
    }

    public partial class viewManageDefectiveItemInfo : viewManageDefectiveItemInfoDataRow
    {
        public viewManageDefectiveItemInfo(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
