// Generated entity columns of SizeTemplateItem (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class SizeTemplateItemDataRow : Entity
    {
        protected SizeTemplateItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn SizeTemplateItemIdEntityColumn = new EntityColumn(typeof(SizeTemplateItem), "SizeTemplateItemId", typeof(long), true, true);
        public static readonly EntityColumn SizeTemplateIdEntityColumn = new EntityColumn(typeof(SizeTemplateItem), "SizeTemplateId", typeof(long?));
        public virtual long SizeTemplateItemId { get => GetColumnValue<long>(SizeTemplateItemIdEntityColumn); set => SetColumnValue(SizeTemplateItemIdEntityColumn, value); }
        public virtual long? SizeTemplateId { get => GetColumnValue<long?>(SizeTemplateIdEntityColumn); set => SetColumnValue(SizeTemplateIdEntityColumn, value); }
    }

    public partial class SizeTemplateItem : SizeTemplateItemDataRow
    {
        public SizeTemplateItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
