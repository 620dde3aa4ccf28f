// Generated entity columns of CompanySettings (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CompanySettingsDataRow : Entity
    {
        protected CompanySettingsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn CompanySettingsIdEntityColumn = new EntityColumn(typeof(CompanySettings), "CompanySettingsId", typeof(long), true, true);
        public virtual long CompanySettingsId { get => GetColumnValue<long>(CompanySettingsIdEntityColumn); set => SetColumnValue(CompanySettingsIdEntityColumn, value); }
    }

    public partial class CompanySettings : CompanySettingsDataRow
    {
        public CompanySettings(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
