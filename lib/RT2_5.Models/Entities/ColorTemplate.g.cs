// Generated entity columns of ColorTemplate (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ColorTemplateDataRow : Entity
    {
        protected ColorTemplateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ColorTemplate), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ColorTemplate), "CompanyCode", typeof(long));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(ColorTemplate), "Name", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public EntityList<ColorTemplateItem> ColorTemplateItems => GetChildren<ColorTemplateItem>(EntityRelations.ColorTemplate_ColorTemplateItem);
    }

    public partial class ColorTemplate : ColorTemplateDataRow
    {
        public ColorTemplate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ColorTemplate Create(PersistenceManager manager, long companyCode, string name, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ColorTemplate>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.Name = name; });
        }
    }
}
