/*
 * Holds an online order for display, copying its billing, shipping, customer, total and id fields
 * from a stored Api2Cart_Order. The constructor fills neither OrderItems nor CustomerCode, so
 * OrderItems reads as an empty list and CustomerCode reads null until assigned. Values live in
 * BaseViewModel's store, so every later change raises PropertyChanged by property name.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class Api2Cart_OrderViewModel : BaseViewModel
    {
        /// <summary>
        /// The copies are one-to-one and no total is recomputed. OrderTotal shows what the stored
        /// order holds, whether or not the charge, subtotal and tax add up to it.
        /// </summary>
        public Api2Cart_OrderViewModel(Api2Cart_Order api2CartOrder, bool loadItems)
        {
            BillingAddress1 = api2CartOrder.BillingAddress1;
            BillingAddress2 = api2CartOrder.BillingAddress2;
            BillingCity = api2CartOrder.BillingCity;
            BillingState = api2CartOrder.BillingState;
            BillingZip = api2CartOrder.BillingZip;
            CustomerEmail = api2CartOrder.CustomerEmail;
            CustomerFirstName = api2CartOrder.CustomerFirstName;
            CustomerLastName = api2CartOrder.CustomerLastName;
            Id = api2CartOrder.Id;
            OrderShippingCharge = api2CartOrder.OrderShippingCharge;
            OrderSubTotal = api2CartOrder.OrderSubTotal;
            OrderTax = api2CartOrder.OrderTax;
            OrderTotal = api2CartOrder.OrderTotal;
            ShippingAddress1 = api2CartOrder.ShippingAddress1;
            ShippingAddress2 = api2CartOrder.ShippingAddress2;
            ShippingCity = api2CartOrder.ShippingCity;
            ShippingPhone = api2CartOrder.ShippingPhone;
            ShippingState = api2CartOrder.ShippingState;
            ShippingZip = api2CartOrder.ShippingZip;
            TransactionId = api2CartOrder.TransactionId;
            WebId = api2CartOrder.WebId;
        }
        public string BillingAddress1 { get => Get<string>(); set => Set(value); }
        public string BillingAddress2 { get => Get<string>(); set => Set(value); }
        public string BillingCity { get => Get<string>(); set => Set(value); }
        public string BillingState { get => Get<string>(); set => Set(value); }
        public string BillingZip { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// CustomerCode is nullable: null, not 0, means no value has been set.
        /// </summary>
        public long? CustomerCode { get => Get<long?>(); set => Set(value); }
        public string CustomerEmail { get => Get<string>(); set => Set(value); }
        public string CustomerFirstName { get => Get<string>(); set => Set(value); }
        public string CustomerLastName { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// GetList creates this list on first read and returns that same instance afterwards.
        /// Adding lines mutates it in place without a PropertyChanged for OrderItems; assigning a
        /// new list is what notifies.
        /// </summary>
        public List<Api2Cart_OrderItemViewModel> OrderItems { get => GetList<List<Api2Cart_OrderItemViewModel>>(); set => Set(value); }
        public decimal OrderShippingCharge { get => Get<decimal>(); set => Set(value); }
        public decimal OrderSubTotal { get => Get<decimal>(); set => Set(value); }
        public decimal OrderTax { get => Get<decimal>(); set => Set(value); }
        public decimal OrderTotal { get => Get<decimal>(); set => Set(value); }
        public string ShippingAddress1 { get => Get<string>(); set => Set(value); }
        public string ShippingAddress2 { get => Get<string>(); set => Set(value); }
        public string ShippingCity { get => Get<string>(); set => Set(value); }
        public string ShippingPhone { get => Get<string>(); set => Set(value); }
        public string ShippingState { get => Get<string>(); set => Set(value); }
        public string ShippingZip { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// TransactionId and WebId are plain longs, so they read 0 when unset.
        /// </summary>
        public long TransactionId { get => Get<long>(); set => Set(value); }
        public long WebId { get => Get<long>(); set => Set(value); }
    }
}
