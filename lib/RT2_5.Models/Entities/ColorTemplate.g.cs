// Generated entity columns of ColorTemplate (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ColorTemplateDataRow : Entity
    {
        protected ColorTemplateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn ColorTemplateIdEntityColumn = new EntityColumn(typeof(ColorTemplate), "ColorTemplateId", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ColorTemplate), "CompanyCode", typeof(string));
        public virtual long ColorTemplateId { get => GetColumnValue<long>(ColorTemplateIdEntityColumn); set => SetColumnValue(ColorTemplateIdEntityColumn, value); }
        public virtual string CompanyCode { get => GetColumnValue<string>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class ColorTemplate : ColorTemplateDataRow
    {
        public ColorTemplate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
