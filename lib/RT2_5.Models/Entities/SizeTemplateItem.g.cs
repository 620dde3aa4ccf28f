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
        public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(SizeTemplateItem), "Size", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(SizeTemplateItem), "Description", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long SizeTemplateId { get => GetColumnValue<long>(SizeTemplateIdEntityColumn); set => SetColumnValue(SizeTemplateIdEntityColumn, value); }
        public virtual string Size { get => GetColumnValue<string>(SizeEntityColumn); set => SetColumnValue(SizeEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
    }

    public partial class SizeTemplateItem : SizeTemplateItemDataRow
    {
        public SizeTemplateItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
