/*
 * Copies one row of the QuickBooks receiving view into a BaseViewModel, storing each of its nine
 * columns through the base Get and Set helpers.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewQuickBooksReceivingViewModel : BaseViewModel
    {
        /// <summary>
        /// A null row throws NullReferenceException at the first read; the values are copied
        /// without conversion or arithmetic.
        /// </summary>
        public viewQuickBooksReceivingViewModel(viewQuickBooksReceiving viewQuickBooksReceiving)
        {
            Id = viewQuickBooksReceiving.Id;
            InvoiceNum = viewQuickBooksReceiving.InvoiceNum;
            ReceivedQty = viewQuickBooksReceiving.ReceivedQty;
            TotalFreight = viewQuickBooksReceiving.TotalFreight;
            ReceiveDateTime = viewQuickBooksReceiving.ReceiveDateTime;
            ReceivingNum = viewQuickBooksReceiving.ReceivingNum;
            StoreName = viewQuickBooksReceiving.StoreName;
            TotalCost = viewQuickBooksReceiving.TotalCost;
            Vendor = viewQuickBooksReceiving.Vendor;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string InvoiceNum { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Apart from Id, the non-string columns are nullable, so a row missing a date, quantity,
        /// cost or freight copies through as null.
        /// </summary>
        public DateTime? ReceiveDateTime { get => Get<DateTime?>(); set => Set(value); }
        public int? ReceivedQty { get => Get<int?>(); set => Set(value); }
        public string ReceivingNum { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public decimal? TotalCost { get => Get<decimal?>(); set => Set(value); }
        public decimal? TotalFreight { get => Get<decimal?>(); set => Set(value); }
        public string Vendor { get => Get<string>(); set => Set(value); }
    }
}
