/*
 * Tender type view model built from a TenderType entity, or as a new custom tender for a company.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TenderTypeViewModel : BaseViewModel
    {
        /// <summary>
        /// Copies the entity's fields except CompanyCode, which stays unset for tenders loaded this
        /// way.
        /// </summary>
        public TenderTypeViewModel(TenderType tenderType)
        {
            Accepted = tenderType.Accepted;
            Id = tenderType.Id;
            IsCustomTender = tenderType.IsCustomTender;
            TenderType = tenderType.TenderType;
            UseCheckNumber = tenderType.UseCheckNumber;
        }
        // A new tender of the company's own (the custom tender list's Add).
        public TenderTypeViewModel(long companyCode)
        {
            CompanyCode = companyCode;
            // IsCustomTender is forced true; Id, TenderType, Accepted and UseCheckNumber stay
            // unset until assigned.
            IsCustomTender = true;
        }
        public bool Accepted { get => Get<bool>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsCustomTender { get => Get<bool>(); set => Set(value); }
        public string TenderType { get => Get<string>(); set => Set(value); }
        public bool UseCheckNumber { get => Get<bool>(); set => Set(value); }
    }
}
