// Generated entity columns of SizeTemplateItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class SizeTemplateItemDataRow : Entity
    {
        protected SizeTemplateItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SizeTemplateItem), "Id", typeof(long), true, true);
        public static readonly EntityColumn SizeTemplateIdEntityColumn = new EntityColumn(typeof(SizeTemplateItem), "SizeTemplateId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long SizeTemplateId { get => GetColumnValue<long>(SizeTemplateIdEntityColumn); set => SetColumnValue(SizeTemplateIdEntityColumn, value); }
    }

    public partial class SizeTemplateItem : SizeTemplateItemDataRow
    {
        public SizeTemplateItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
