// Generated entity columns of Vendor (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class VendorDataRow : Entity
    {
        protected VendorDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Vendor), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Vendor), "CompanyCode", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Vendor), "Inactive", typeof(bool));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(Vendor), "Name", typeof(string));
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(Vendor), "Address1", typeof(string));
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(Vendor), "Address2", typeof(string));
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(Vendor), "City", typeof(string));
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(Vendor), "State", typeof(string));
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(Vendor), "Zip", typeof(string));
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(Vendor), "Phone", typeof(string));
        public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(Vendor), "Email", typeof(string));
        public static readonly EntityColumn ContactNameEntityColumn = new EntityColumn(typeof(Vendor), "ContactName", typeof(string));
        public static readonly EntityColumn AbvNameEntityColumn = new EntityColumn(typeof(Vendor), "AbvName", typeof(string));
        public static readonly EntityColumn BillingTermsEntityColumn = new EntityColumn(typeof(Vendor), "BillingTerms", typeof(string));
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(Vendor), "DisplayName", typeof(string));
        public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(Vendor), "CompanyName", typeof(string));
        public static readonly EntityColumn ActiveEntityColumn = new EntityColumn(typeof(Vendor), "Active", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual string Address1 { get => GetColumnValue<string>(Address1EntityColumn); set => SetColumnValue(Address1EntityColumn, value); }
        public virtual string Address2 { get => GetColumnValue<string>(Address2EntityColumn); set => SetColumnValue(Address2EntityColumn, value); }
        public virtual string City { get => GetColumnValue<string>(CityEntityColumn); set => SetColumnValue(CityEntityColumn, value); }
        public virtual string State { get => GetColumnValue<string>(StateEntityColumn); set => SetColumnValue(StateEntityColumn, value); }
        public virtual string Zip { get => GetColumnValue<string>(ZipEntityColumn); set => SetColumnValue(ZipEntityColumn, value); }
        public virtual string Phone { get => GetColumnValue<string>(PhoneEntityColumn); set => SetColumnValue(PhoneEntityColumn, value); }
        public virtual string Email { get => GetColumnValue<string>(EmailEntityColumn); set => SetColumnValue(EmailEntityColumn, value); }
        public virtual string ContactName { get => GetColumnValue<string>(ContactNameEntityColumn); set => SetColumnValue(ContactNameEntityColumn, value); }
        public virtual string AbvName { get => GetColumnValue<string>(AbvNameEntityColumn); set => SetColumnValue(AbvNameEntityColumn, value); }
        public virtual string BillingTerms { get => GetColumnValue<string>(BillingTermsEntityColumn); set => SetColumnValue(BillingTermsEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual string CompanyName { get => GetColumnValue<string>(CompanyNameEntityColumn); set => SetColumnValue(CompanyNameEntityColumn, value); }
        public virtual bool Active { get => GetColumnValue<bool>(ActiveEntityColumn); set => SetColumnValue(ActiveEntityColumn, value); }
        public EntityList<ProductVendor> ProductVendors => GetChildren<ProductVendor>(EntityRelations.Vendor_ProductVendor);
        public long VendorId { get => Id; set => Id = value; }
    }

    public partial class Vendor : VendorDataRow
    {
        public Vendor(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Vendor Create(PersistenceManager manager, long companyCode, string name, string abvName, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Vendor>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.Name = name; e.AbvName = abvName; });
        }
    }
}
