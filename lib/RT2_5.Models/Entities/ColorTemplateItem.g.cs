// Generated entity columns of ColorTemplateItem (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ColorTemplateItemDataRow : Entity
    {
        protected ColorTemplateItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ColorTemplateItem), "Id", typeof(long), true, true);
        public static readonly EntityColumn ColorTemplateIdEntityColumn = new EntityColumn(typeof(ColorTemplateItem), "ColorTemplateId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long? ColorTemplateId { get => GetColumnValue<long?>(ColorTemplateIdEntityColumn); set => SetColumnValue(ColorTemplateIdEntityColumn, value); }
    }

    public partial class ColorTemplateItem : ColorTemplateItemDataRow
    {
        public ColorTemplateItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
