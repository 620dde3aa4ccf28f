// Generated entity columns of ColorTemplateItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ColorTemplateItemDataRow : Entity
    {
        protected ColorTemplateItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ColorTemplateItem), "Id", typeof(long), true, true);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ColorTemplateItem), "Description", typeof(string));
        public static readonly EntityColumn ShortNameEntityColumn = new EntityColumn(typeof(ColorTemplateItem), "ShortName", typeof(string));
        public static readonly EntityColumn ColorTemplateIdEntityColumn = new EntityColumn(typeof(ColorTemplateItem), "ColorTemplateId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ColorTemplateItem), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string ShortName { get => GetColumnValue<string>(ShortNameEntityColumn); set => SetColumnValue(ShortNameEntityColumn, value); }
        public virtual long ColorTemplateId { get => GetColumnValue<long>(ColorTemplateIdEntityColumn); set => SetColumnValue(ColorTemplateIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class ColorTemplateItem : ColorTemplateItemDataRow
    {
        public ColorTemplateItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ColorTemplateItem Create(PersistenceManager manager, long companyCode, long colorTemplateId, string description, string shortName, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ColorTemplateItem>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.ColorTemplateId = colorTemplateId; e.Description = description; e.ShortName = shortName; });
        }
    }
}
