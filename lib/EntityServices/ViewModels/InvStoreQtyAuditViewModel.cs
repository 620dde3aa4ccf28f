using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class InvStoreQtyAuditViewModel : BaseViewModel
    {
        public InvStoreQtyAuditViewModel(viewStoreQtyAudit viewStoreQtyAudit)
        {
        }
        public long InvStoreQtyId { get => Get<long>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public DateTime? CreateDate { get => Get<DateTime?>(); set => Set(value); }
        public string QuantityType { get => Get<string>(); set => Set(value); }
    }
}
