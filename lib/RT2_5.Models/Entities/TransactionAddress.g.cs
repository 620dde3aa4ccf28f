// Generated entity columns of TransactionAddress (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class TransactionAddressDataRow : Entity
    {
        protected TransactionAddressDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransactionAddress), "Id", typeof(long), true, true);
        public static readonly EntityColumn IsBillAddressEntityColumn = new EntityColumn(typeof(TransactionAddress), "IsBillAddress", typeof(bool));
        public static readonly EntityColumn IsShipAddressEntityColumn = new EntityColumn(typeof(TransactionAddress), "IsShipAddress", typeof(bool));
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(TransactionAddress), "Address1", typeof(string));
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(TransactionAddress), "Address2", typeof(string));
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(TransactionAddress), "City", typeof(string));
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(TransactionAddress), "State", typeof(string));
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(TransactionAddress), "Zip", typeof(string));
        public static readonly EntityColumn RecipientNameEntityColumn = new EntityColumn(typeof(TransactionAddress), "RecipientName", typeof(string));
        public static readonly EntityColumn CustomerCompanyNameEntityColumn = new EntityColumn(typeof(TransactionAddress), "CustomerCompanyName", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransactionAddress), "CompanyCode", typeof(long));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(TransactionAddress), "TransactionId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool IsBillAddress { get => GetColumnValue<bool>(IsBillAddressEntityColumn); set => SetColumnValue(IsBillAddressEntityColumn, value); }
        public virtual bool IsShipAddress { get => GetColumnValue<bool>(IsShipAddressEntityColumn); set => SetColumnValue(IsShipAddressEntityColumn, value); }
        public virtual string Address1 { get => GetColumnValue<string>(Address1EntityColumn); set => SetColumnValue(Address1EntityColumn, value); }
        public virtual string Address2 { get => GetColumnValue<string>(Address2EntityColumn); set => SetColumnValue(Address2EntityColumn, value); }
        public virtual string City { get => GetColumnValue<string>(CityEntityColumn); set => SetColumnValue(CityEntityColumn, value); }
        public virtual string State { get => GetColumnValue<string>(StateEntityColumn); set => SetColumnValue(StateEntityColumn, value); }
        public virtual string Zip { get => GetColumnValue<string>(ZipEntityColumn); set => SetColumnValue(ZipEntityColumn, value); }
        public virtual string RecipientName { get => GetColumnValue<string>(RecipientNameEntityColumn); set => SetColumnValue(RecipientNameEntityColumn, value); }
        public virtual string CustomerCompanyName { get => GetColumnValue<string>(CustomerCompanyNameEntityColumn); set => SetColumnValue(CustomerCompanyNameEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
    }

    public partial class TransactionAddress : TransactionAddressDataRow
    {
        public TransactionAddress(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static TransactionAddress Create(PersistenceManager manager, long companyCode, long transactionId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<TransactionAddress>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.TransactionId = transactionId; });
        }
    }
}
