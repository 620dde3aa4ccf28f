// Generated entity columns of SmsConfig (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class SmsConfigDataRow : Entity
    {
        protected SmsConfigDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SmsConfig), "Id", typeof(long), true, true);
        public static readonly EntityColumn ClientIdEntityColumn = new EntityColumn(typeof(SmsConfig), "ClientId", typeof(string));
        public static readonly EntityColumn ClientSecretEntityColumn = new EntityColumn(typeof(SmsConfig), "ClientSecret", typeof(string));
        public static readonly EntityColumn AccountSIDEntityColumn = new EntityColumn(typeof(SmsConfig), "AccountSID", typeof(string));
        public static readonly EntityColumn FromPhoneNumberEntityColumn = new EntityColumn(typeof(SmsConfig), "FromPhoneNumber", typeof(string));
        public static readonly EntityColumn ProviderIdEntityColumn = new EntityColumn(typeof(SmsConfig), "ProviderId", typeof(long));
        public static readonly EntityColumn AuthTokenEntityColumn = new EntityColumn(typeof(SmsConfig), "AuthToken", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SmsConfig), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string ClientId { get => GetColumnValue<string>(ClientIdEntityColumn); set => SetColumnValue(ClientIdEntityColumn, value); }
        public virtual string ClientSecret { get => GetColumnValue<string>(ClientSecretEntityColumn); set => SetColumnValue(ClientSecretEntityColumn, value); }
        public virtual string AccountSID { get => GetColumnValue<string>(AccountSIDEntityColumn); set => SetColumnValue(AccountSIDEntityColumn, value); }
        public virtual string FromPhoneNumber { get => GetColumnValue<string>(FromPhoneNumberEntityColumn); set => SetColumnValue(FromPhoneNumberEntityColumn, value); }
        public virtual long ProviderId { get => GetColumnValue<long>(ProviderIdEntityColumn); set => SetColumnValue(ProviderIdEntityColumn, value); }
        public virtual string AuthToken { get => GetColumnValue<string>(AuthTokenEntityColumn); set => SetColumnValue(AuthTokenEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class SmsConfig : SmsConfigDataRow
    {
        public SmsConfig(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
