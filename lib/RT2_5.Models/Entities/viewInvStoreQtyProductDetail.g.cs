// Generated entity columns of viewInvStoreQtyProductDetail (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInvStoreQtyProductDetailDataRow : Entity
    {
        protected viewInvStoreQtyProductDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewInvStoreQtyProductDetail), "Id", typeof(long), true);
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewInvStoreQtyProductDetail), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewInvStoreQtyProductDetail), "Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewInvStoreQtyProductDetail), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewInvStoreQtyProductDetail), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewInvStoreQtyProductDetail), "Color", typeof(string));
        public static readonly EntityColumn DefectiveQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQtyProductDetail), "DefectiveQty", typeof(int));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(viewInvStoreQtyProductDetail), "AverageCost", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual int DefectiveQty { get => GetColumnValue<int>(DefectiveQtyEntityColumn); set => SetColumnValue(DefectiveQtyEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
    }

    public partial class viewInvStoreQtyProductDetail : viewInvStoreQtyProductDetailDataRow
    {
        public viewInvStoreQtyProductDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
