// Generated entity columns of PromoTags (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class PromoTagsDataRow : Entity
    {
        protected PromoTagsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn PromoTagsIdEntityColumn = new EntityColumn(typeof(PromoTags), "PromoTagsId", typeof(long), true, true);
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PromoTags), "Id", typeof(long));
        public virtual long PromoTagsId { get => GetColumnValue<long>(PromoTagsIdEntityColumn); set => SetColumnValue(PromoTagsIdEntityColumn, value); }
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class PromoTags : PromoTagsDataRow
    {
        public PromoTags(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
