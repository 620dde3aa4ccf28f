/*
 * Copies an ASPDNSF_Order's billing, shipping, contact, customer and total fields into a view
 * model, one property at a time. Each property reads and writes through the base class's Get and
 * Set, with GetList used for the item list. The properties are declared in alphabetical order.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ASPDNSF_OrderViewModel : BaseViewModel
    {
        /// <summary>
        /// Reads aSPDNSFOrder without a null check, so passing null throws.
        /// </summary>
        public ASPDNSF_OrderViewModel(ASPDNSF_Order aSPDNSFOrder, bool loadItems)
        {
            BillingAddress1 = aSPDNSFOrder.BillingAddress1;
            BillingAddress2 = aSPDNSFOrder.BillingAddress2;
            BillingCity = aSPDNSFOrder.BillingCity;
            BillingCompany = aSPDNSFOrder.BillingCompany;
            BillingFirstName = aSPDNSFOrder.BillingFirstName;
            BillingState = aSPDNSFOrder.BillingState;
            BillingZip = aSPDNSFOrder.BillingZip;
            CustomerCode = aSPDNSFOrder.CustomerCode;
            CustomerId = aSPDNSFOrder.CustomerId;
            Email = aSPDNSFOrder.Email;
            FirstName = aSPDNSFOrder.FirstName;
            Id = aSPDNSFOrder.Id;
            OrderNumber = aSPDNSFOrder.OrderNumber;
            OrderShippingCosts = aSPDNSFOrder.OrderShippingCosts;
            OrderTax = aSPDNSFOrder.OrderTax;
            OrderTotal = aSPDNSFOrder.OrderTotal;
            Phone = aSPDNSFOrder.Phone;
            ShippingAddress1 = aSPDNSFOrder.ShippingAddress1;
            ShippingAddress2 = aSPDNSFOrder.ShippingAddress2;
            ShippingCity = aSPDNSFOrder.ShippingCity;
            ShippingCompany = aSPDNSFOrder.ShippingCompany;
            ShippingFirstName = aSPDNSFOrder.ShippingFirstName;
            ShippingState = aSPDNSFOrder.ShippingState;
            ShippingZip = aSPDNSFOrder.ShippingZip;
            TransactionId = aSPDNSFOrder.TransactionId;
        }
        public string BillingAddress1 { get => Get<string>(); set => Set(value); }
        public string BillingAddress2 { get => Get<string>(); set => Set(value); }
        public string BillingCity { get => Get<string>(); set => Set(value); }
        public string BillingCompany { get => Get<string>(); set => Set(value); }
        public string BillingFirstName { get => Get<string>(); set => Set(value); }
        public string BillingLastName { get => Get<string>(); set => Set(value); }
        public string BillingState { get => Get<string>(); set => Set(value); }
        public string BillingZip { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// May be null, unlike CustomerId, which always holds a value.
        /// </summary>
        public long? CustomerCode { get => Get<long?>(); set => Set(value); }
        public long CustomerId { get => Get<long>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public string FirstName { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public string OrderGUID { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// The only collection property, and the only one that uses GetList rather than Get.
        /// </summary>
        public List<ASPDNSF_OrderItemViewModel> OrderItems { get => GetList<List<ASPDNSF_OrderItemViewModel>>(); set => Set(value); }
        public string OrderNumber { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// The shipping cost and the total may be null, while OrderTax always holds a value and
        /// defaults to 0.
        /// </summary>
        public decimal? OrderShippingCosts { get => Get<decimal?>(); set => Set(value); }
        /// <summary>
        /// Held as text rather than as a decimal like the other amounts, so it has to be parsed
        /// before any arithmetic.
        /// </summary>
        public string OrderSubtotal { get => Get<string>(); set => Set(value); }
        public decimal OrderTax { get => Get<decimal>(); set => Set(value); }
        public decimal? OrderTotal { get => Get<decimal?>(); set => Set(value); }
        public string Phone { get => Get<string>(); set => Set(value); }
        public string ShippingAddress1 { get => Get<string>(); set => Set(value); }
        public string ShippingAddress2 { get => Get<string>(); set => Set(value); }
        public string ShippingCity { get => Get<string>(); set => Set(value); }
        public string ShippingCompany { get => Get<string>(); set => Set(value); }
        public string ShippingFirstName { get => Get<string>(); set => Set(value); }
        public string ShippingLastName { get => Get<string>(); set => Set(value); }
        public string ShippingState { get => Get<string>(); set => Set(value); }
        public string ShippingZip { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// May be null, like the nullable customer code and totals.
        /// </summary>
        public long? TransactionId { get => Get<long?>(); set => Set(value); }
    }
}
