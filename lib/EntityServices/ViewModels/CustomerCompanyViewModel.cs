/*
 * Copies the contact and billing fields of one CustomerCompany entity into BaseViewModel-backed
 * properties that a screen can bind to and edit without touching the entity itself.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CustomerCompanyViewModel : BaseViewModel
    {
        /// <summary>
        /// Every property is filled once from the entity, and later edits to the view model are not
        /// written back to it.
        /// </summary>
        public CustomerCompanyViewModel(CustomerCompany customerCompany)
        {
            Id = customerCompany.Id;
            CompanyName = customerCompany.CompanyName;
            CompanyPhone = customerCompany.CompanyPhone;
            CompanyEmail = customerCompany.CompanyEmail;
            CompanyWebsite = customerCompany.CompanyWebsite;
            IsVoucherProvider = customerCompany.IsVoucherProvider;
            AllowAR = customerCompany.AllowAR;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string CompanyName { get => Get<string>(); set => Set(value); }
        public string CompanyPhone { get => Get<string>(); set => Set(value); }
        public string CompanyEmail { get => Get<string>(); set => Set(value); }
        public string CompanyWebsite { get => Get<string>(); set => Set(value); }
        public bool IsVoucherProvider { get => Get<bool>(); set => Set(value); }
        public bool AllowAR { get => Get<bool>(); set => Set(value); }
    }
}
