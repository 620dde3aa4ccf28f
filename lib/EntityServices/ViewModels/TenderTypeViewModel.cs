using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TenderTypeViewModel : BaseViewModel
    {
        public TenderTypeViewModel(TenderType tenderType)
        {
            Id = tenderType.Id;
            TenderType = tenderType.TenderType;
        }
        public TenderTypeViewModel(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public string Accepted { get => Get<string>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsCustomTender { get => Get<bool>(); set => Set(value); }
        public string TenderType { get => Get<string>(); set => Set(value); }
        public long UseCheckNumber { get => Get<long>(); set => Set(value); }
    }
}
