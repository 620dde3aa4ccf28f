/*
 * Copies a received payment's amount and time stamp into properties read and written through the
 * base class's Get and Set; nothing is written back to the payment.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ReceivingPaymentViewModel : BaseViewModel
    {
        public ReceivingPaymentViewModel(ReceivingPayment receivingPayment)
        {
            Amount = receivingPayment.Amount;
            PaymentTimeStamp = receivingPayment.PaymentTimeStamp;
        }
        public decimal Amount { get => Get<decimal>(); set => Set(value); }
        public DateTime PaymentTimeStamp { get => Get<DateTime>(); set => Set(value); }
    }
}
