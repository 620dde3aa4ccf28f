// Generated entity columns of InvGroupPromotion (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class InvGroupPromotionDataRow : Entity
    {
        protected InvGroupPromotionDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvGroupPromotion), "Id", typeof(long), true, true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvGroupPromotion), "InvGroupId", typeof(long));
        public static readonly EntityColumn PromotionIdEntityColumn = new EntityColumn(typeof(InvGroupPromotion), "PromotionId", typeof(long));
        public static readonly EntityColumn IsActiveEntityColumn = new EntityColumn(typeof(InvGroupPromotion), "IsActive", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long PromotionId { get => GetColumnValue<long>(PromotionIdEntityColumn); set => SetColumnValue(PromotionIdEntityColumn, value); }
        public virtual bool IsActive { get => GetColumnValue<bool>(IsActiveEntityColumn); set => SetColumnValue(IsActiveEntityColumn, value); }
    }

    public partial class InvGroupPromotion : InvGroupPromotionDataRow
    {
        public InvGroupPromotion(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
