// Generated entity columns of CompanySettings (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CompanySettingsDataRow : Entity
    {
        protected CompanySettingsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CompanySettings), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class CompanySettings : CompanySettingsDataRow
    {
        public CompanySettings(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
