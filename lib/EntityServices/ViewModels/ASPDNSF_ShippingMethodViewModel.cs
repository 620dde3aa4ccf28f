/*
 * Carries one shipping method's GUID for binding, copied from the stored ASPDNSF_ShippingMethod;
 * nothing else is kept.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ASPDNSF_ShippingMethodViewModel : BaseViewModel
    {
        public ASPDNSF_ShippingMethodViewModel(ASPDNSF_ShippingMethod aSPDNSFShippingMethod)
        {
            ShippingMethodGUID = aSPDNSFShippingMethod.ShippingMethodGUID;
        }
        public Guid ShippingMethodGUID { get => Get<Guid>(); set => Set(value); }
    }
}
