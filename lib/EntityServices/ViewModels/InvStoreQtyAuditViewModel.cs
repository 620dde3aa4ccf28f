using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class InvStoreQtyAuditViewModel : BaseViewModel
    {
        public InvStoreQtyAuditViewModel(viewStoreQtyAudit viewStoreQtyAudit)
        {
        }
        public DateTime? CreateDate { get => Get<DateTime?>(); set => Set(value); }
        public string DocType { get => Get<string>(); set => Set(value); }
        public bool Increment { get => Get<bool>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public long InvStoreQtyId { get => Get<long>(); set => Set(value); }
        public string QuantityType { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
    }
}
