// Generated entity columns of ReportDefinition (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ReportDefinitionDataRow : Entity
    {
        protected ReportDefinitionDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReportDefinition), "Id", typeof(long), true, true);
        public static readonly EntityColumn ReportIdEntityColumn = new EntityColumn(typeof(ReportDefinition), "ReportId", typeof(int));
        public static readonly EntityColumn IsCustomReportEntityColumn = new EntityColumn(typeof(ReportDefinition), "IsCustomReport", typeof(bool));
        public static readonly EntityColumn ReportLayoutEntityColumn = new EntityColumn(typeof(ReportDefinition), "ReportLayout", typeof(string));
        public static readonly EntityColumn ReportNameEntityColumn = new EntityColumn(typeof(ReportDefinition), "ReportName", typeof(string));
        public static readonly EntityColumn ReportTypeEntityColumn = new EntityColumn(typeof(ReportDefinition), "ReportType", typeof(int));
        public static readonly EntityColumn ObjectDataSourceEntityColumn = new EntityColumn(typeof(ReportDefinition), "ObjectDataSource", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReportDefinition), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int ReportId { get => GetColumnValue<int>(ReportIdEntityColumn); set => SetColumnValue(ReportIdEntityColumn, value); }
        public virtual bool IsCustomReport { get => GetColumnValue<bool>(IsCustomReportEntityColumn); set => SetColumnValue(IsCustomReportEntityColumn, value); }
        public virtual string ReportLayout { get => GetColumnValue<string>(ReportLayoutEntityColumn); set => SetColumnValue(ReportLayoutEntityColumn, value); }
        public virtual string ReportName { get => GetColumnValue<string>(ReportNameEntityColumn); set => SetColumnValue(ReportNameEntityColumn, value); }
        public virtual int ReportType { get => GetColumnValue<int>(ReportTypeEntityColumn); set => SetColumnValue(ReportTypeEntityColumn, value); }
        public virtual string ObjectDataSource { get => GetColumnValue<string>(ObjectDataSourceEntityColumn); set => SetColumnValue(ObjectDataSourceEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class ReportDefinition : ReportDefinitionDataRow
    {
        public ReportDefinition(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
