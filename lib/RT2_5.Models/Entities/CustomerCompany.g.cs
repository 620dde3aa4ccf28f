// Generated entity columns of CustomerCompany (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CustomerCompanyDataRow : Entity
    {
        protected CustomerCompanyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerCompany), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CustomerCompany), "CompanyCode", typeof(long));
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CustomerCompany), "ModifyDate", typeof(DateTime));
        public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(CustomerCompany), "CompanyName", typeof(string));
        public static readonly EntityColumn CompanyPhoneEntityColumn = new EntityColumn(typeof(CustomerCompany), "CompanyPhone", typeof(string));
        public static readonly EntityColumn CompanyEmailEntityColumn = new EntityColumn(typeof(CustomerCompany), "CompanyEmail", typeof(string));
        public static readonly EntityColumn CompanyWebsiteEntityColumn = new EntityColumn(typeof(CustomerCompany), "CompanyWebsite", typeof(string));
        public static readonly EntityColumn IsVoucherProviderEntityColumn = new EntityColumn(typeof(CustomerCompany), "IsVoucherProvider", typeof(bool));
        public static readonly EntityColumn AllowAREntityColumn = new EntityColumn(typeof(CustomerCompany), "AllowAR", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime ModifyDate { get => GetColumnValue<DateTime>(ModifyDateEntityColumn); set => SetColumnValue(ModifyDateEntityColumn, value); }
        public virtual string CompanyName { get => GetColumnValue<string>(CompanyNameEntityColumn); set => SetColumnValue(CompanyNameEntityColumn, value); }
        public virtual string CompanyPhone { get => GetColumnValue<string>(CompanyPhoneEntityColumn); set => SetColumnValue(CompanyPhoneEntityColumn, value); }
        public virtual string CompanyEmail { get => GetColumnValue<string>(CompanyEmailEntityColumn); set => SetColumnValue(CompanyEmailEntityColumn, value); }
        public virtual string CompanyWebsite { get => GetColumnValue<string>(CompanyWebsiteEntityColumn); set => SetColumnValue(CompanyWebsiteEntityColumn, value); }
        public virtual bool IsVoucherProvider { get => GetColumnValue<bool>(IsVoucherProviderEntityColumn); set => SetColumnValue(IsVoucherProviderEntityColumn, value); }
        public virtual bool AllowAR { get => GetColumnValue<bool>(AllowAREntityColumn); set => SetColumnValue(AllowAREntityColumn, value); }
    }

    public partial class CustomerCompany : CustomerCompanyDataRow
    {
        public CustomerCompany(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
