// Generated entity columns of SizeTemplate (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class SizeTemplateDataRow : Entity
    {
        protected SizeTemplateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SizeTemplate), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SizeTemplate), "CompanyCode", typeof(long));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(SizeTemplate), "Name", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public EntityList<SizeTemplateItem> SizeTemplateItems => GetChildren<SizeTemplateItem>(EntityRelations.SizeTemplate_SizeTemplateItem);
    }

    public partial class SizeTemplate : SizeTemplateDataRow
    {
        public SizeTemplate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
