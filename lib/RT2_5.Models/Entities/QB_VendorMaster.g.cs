// Generated entity columns of QB_VendorMaster (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class QB_VendorMasterDataRow : Entity
    {
        protected QB_VendorMasterDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "Id", typeof(long), true, true);
        public static readonly EntityColumn ActiveEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "Active", typeof(bool));
        public static readonly EntityColumn TitleEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "Title", typeof(string));
        public static readonly EntityColumn GivenNameEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "GivenName", typeof(string));
        public static readonly EntityColumn FamilyNameEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "FamilyName", typeof(string));
        public static readonly EntityColumn SuffixEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "Suffix", typeof(string));
        public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "CompanyName", typeof(string));
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "DisplayName", typeof(string));
        public static readonly EntityColumn MobileEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "Mobile", typeof(string));
        public static readonly EntityColumn PrimaryPhoneEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "PrimaryPhone", typeof(string));
        public static readonly EntityColumn PrimaryEmailAddrEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "PrimaryEmailAddr", typeof(string));
        public static readonly EntityColumn Line1EntityColumn = new EntityColumn(typeof(QB_VendorMaster), "Line1", typeof(string));
        public static readonly EntityColumn Line2EntityColumn = new EntityColumn(typeof(QB_VendorMaster), "Line2", typeof(string));
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "City", typeof(string));
        public static readonly EntityColumn CountryEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "Country", typeof(string));
        public static readonly EntityColumn PostalCodeEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "PostalCode", typeof(string));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "VendorId", typeof(long?));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn QuickBookIdEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "QuickBookId", typeof(int));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QB_VendorMaster), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool Active { get => GetColumnValue<bool>(ActiveEntityColumn); set => SetColumnValue(ActiveEntityColumn, value); }
        public virtual string Title { get => GetColumnValue<string>(TitleEntityColumn); set => SetColumnValue(TitleEntityColumn, value); }
        public virtual string GivenName { get => GetColumnValue<string>(GivenNameEntityColumn); set => SetColumnValue(GivenNameEntityColumn, value); }
        public virtual string FamilyName { get => GetColumnValue<string>(FamilyNameEntityColumn); set => SetColumnValue(FamilyNameEntityColumn, value); }
        public virtual string Suffix { get => GetColumnValue<string>(SuffixEntityColumn); set => SetColumnValue(SuffixEntityColumn, value); }
        public virtual string CompanyName { get => GetColumnValue<string>(CompanyNameEntityColumn); set => SetColumnValue(CompanyNameEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual string Mobile { get => GetColumnValue<string>(MobileEntityColumn); set => SetColumnValue(MobileEntityColumn, value); }
        public virtual string PrimaryPhone { get => GetColumnValue<string>(PrimaryPhoneEntityColumn); set => SetColumnValue(PrimaryPhoneEntityColumn, value); }
        public virtual string PrimaryEmailAddr { get => GetColumnValue<string>(PrimaryEmailAddrEntityColumn); set => SetColumnValue(PrimaryEmailAddrEntityColumn, value); }
        public virtual string Line1 { get => GetColumnValue<string>(Line1EntityColumn); set => SetColumnValue(Line1EntityColumn, value); }
        public virtual string Line2 { get => GetColumnValue<string>(Line2EntityColumn); set => SetColumnValue(Line2EntityColumn, value); }
        public virtual string City { get => GetColumnValue<string>(CityEntityColumn); set => SetColumnValue(CityEntityColumn, value); }
        public virtual string Country { get => GetColumnValue<string>(CountryEntityColumn); set => SetColumnValue(CountryEntityColumn, value); }
        public virtual string PostalCode { get => GetColumnValue<string>(PostalCodeEntityColumn); set => SetColumnValue(PostalCodeEntityColumn, value); }
        public virtual long? VendorId { get => GetColumnValue<long?>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual int QuickBookId { get => GetColumnValue<int>(QuickBookIdEntityColumn); set => SetColumnValue(QuickBookIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class QB_VendorMaster : QB_VendorMasterDataRow
    {
        public QB_VendorMaster(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static QB_VendorMaster Create(PersistenceManager manager, long companyCode, int quickBookId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<QB_VendorMaster>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.QuickBookId = quickBookId; });
        }
    }
}
