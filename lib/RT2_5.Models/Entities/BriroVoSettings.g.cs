// Generated entity columns of BriroVoSettings (DevForce Classic shape): a company's BriroVo connection settings.
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class BriroVoSettingsDataRow : Entity
    {
        protected BriroVoSettingsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(BriroVoSettings), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(BriroVoSettings), "CompanyCode", typeof(long));
        public static readonly EntityColumn ApiKeyEntityColumn = new EntityColumn(typeof(BriroVoSettings), "ApiKey", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string ApiKey { get => GetColumnValue<string>(ApiKeyEntityColumn); set => SetColumnValue(ApiKeyEntityColumn, value); }
    }

    public partial class BriroVoSettings : BriroVoSettingsDataRow
    {
        public BriroVoSettings(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
