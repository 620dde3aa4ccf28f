using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewPurchaseOrderFullDetailViewModel : BaseViewModel
    {
        public long ProductId { get => Get<long>(); set => Set(value); }
        public long DestinationInvGroupId { get => Get<long>(); set => Set(value); }
    }
}
