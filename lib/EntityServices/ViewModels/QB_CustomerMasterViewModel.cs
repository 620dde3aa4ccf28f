/*
 * Copies a QB_CustomerMaster record field by field into properties stored through the base class's
 * Get and Set, keeping each value's type as the entity gives it.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QB_CustomerMasterViewModel : BaseViewModel
    {
        public QB_CustomerMasterViewModel(QB_CustomerMaster qBCustomerMaster)
        {
            // Id, QuickBookId and RtCustomerCode are three separate values carried as they are;
            // none is derived from another.
            Id = qBCustomerMaster.Id;
            CompanyName = qBCustomerMaster.CompanyName;
            CustomerDId = qBCustomerMaster.CustomerDId;
            DisplayName = qBCustomerMaster.DisplayName;
            FamilyName = qBCustomerMaster.FamilyName;
            GivenName = qBCustomerMaster.GivenName;
            Other = qBCustomerMaster.Other;
            PostalCode = qBCustomerMaster.PostalCode;
            PrimaryEmailAddr = qBCustomerMaster.PrimaryEmailAddr;
            PrimaryPhone = qBCustomerMaster.PrimaryPhone;
            QuickBookId = qBCustomerMaster.QuickBookId;
            RtCustomerCode = qBCustomerMaster.RtCustomerCode;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string CompanyName { get => Get<string>(); set => Set(value); }
        public string CustomerDId { get => Get<string>(); set => Set(value); }
        public string DisplayName { get => Get<string>(); set => Set(value); }
        public string FamilyName { get => Get<string>(); set => Set(value); }
        public string GivenName { get => Get<string>(); set => Set(value); }
        public string Other { get => Get<string>(); set => Set(value); }
        public string PostalCode { get => Get<string>(); set => Set(value); }
        public string PrimaryEmailAddr { get => Get<string>(); set => Set(value); }
        public string PrimaryPhone { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Nullable as on the entity, so a customer without a QuickBooks id or an RT customer code
        /// keeps null here, not zero. Reading Value on such a null throws, so callers check
        /// HasValue first.
        /// </summary>
        public int? QuickBookId { get => Get<int?>(); set => Set(value); }
        public long? RtCustomerCode { get => Get<long?>(); set => Set(value); }
    }
}
