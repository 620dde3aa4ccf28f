// Generated entity columns of ColorTemplateItem (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ColorTemplateItemDataRow : Entity
    {
        protected ColorTemplateItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn ColorTemplateItemIdEntityColumn = new EntityColumn(typeof(ColorTemplateItem), "ColorTemplateItemId", typeof(long), true, true);
        public static readonly EntityColumn ColorTemplateIdEntityColumn = new EntityColumn(typeof(ColorTemplateItem), "ColorTemplateId", typeof(long?));
        public virtual long ColorTemplateItemId { get => GetColumnValue<long>(ColorTemplateItemIdEntityColumn); set => SetColumnValue(ColorTemplateItemIdEntityColumn, value); }
        public virtual long? ColorTemplateId { get => GetColumnValue<long?>(ColorTemplateIdEntityColumn); set => SetColumnValue(ColorTemplateIdEntityColumn, value); }
    }

    public partial class ColorTemplateItem : ColorTemplateItemDataRow
    {
        public ColorTemplateItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
