// Generated entity columns of Shift4Setting (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class Shift4SettingDataRow : Entity
    {
        protected Shift4SettingDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Shift4Setting), "Id", typeof(long), true, true);
        public static readonly EntityColumn AccessTokenEntityColumn = new EntityColumn(typeof(Shift4Setting), "AccessToken", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Shift4Setting), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string AccessToken { get => GetColumnValue<string>(AccessTokenEntityColumn); set => SetColumnValue(AccessTokenEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class Shift4Setting : Shift4SettingDataRow
    {
        public Shift4Setting(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
