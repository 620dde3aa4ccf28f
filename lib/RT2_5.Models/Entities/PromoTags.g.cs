// Generated entity columns of PromoTags (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class PromoTagsDataRow : Entity
    {
        protected PromoTagsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PromoTags), "Id", typeof(long), true, true);
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(PromoTags), "DisplayName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
    }

    public partial class PromoTags : PromoTagsDataRow
    {
        public PromoTags(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
