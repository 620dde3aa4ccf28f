/*
 * Holds one transaction line with its spiff figures: store, user and employee names, the product,
 * quantity, line price, SpiffAmount and TotalSpiff. Every value comes from a single
 * viewTransactionDetailSpiff row.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TransactionDetailSpiffViewModel : BaseViewModel
    {
        /// <summary>
        /// Straight copy of fifteen columns with nothing computed, so TotalSpiff is whatever the
        /// view returns and is not derived here from SpiffAmount and Quantity.
        /// </summary>
        public TransactionDetailSpiffViewModel(viewTransactionDetailSpiff viewTransactionDetailSpiff)
        {
            Id = viewTransactionDetailSpiff.Id;
            InvGroupId = viewTransactionDetailSpiff.InvGroupId;
            // Both dates are plain DateTime, so the view's columns must also be non-nullable for
            // these assignments to compile.
            TransactionStartDate = viewTransactionDetailSpiff.TransactionStartDate;
            TransactionEndDate = viewTransactionDetailSpiff.TransactionEndDate;
            TransactionNumber = viewTransactionDetailSpiff.TransactionNumber;
            StoreName = viewTransactionDetailSpiff.StoreName;
            UserName = viewTransactionDetailSpiff.UserName;
            // First and last names are kept separate from UserName; nothing joins them here.
            EmpFirstName = viewTransactionDetailSpiff.EmpFirstName;
            EmpLastName = viewTransactionDetailSpiff.EmpLastName;
            SkuExtended = viewTransactionDetailSpiff.SkuExtended;
            Description = viewTransactionDetailSpiff.Description;
            // Quantity is decimal, so fractional quantities pass through unchanged.
            Quantity = viewTransactionDetailSpiff.Quantity;
            TotalLineItemPrice = viewTransactionDetailSpiff.TotalLineItemPrice;
            SpiffAmount = viewTransactionDetailSpiff.SpiffAmount;
            TotalSpiff = viewTransactionDetailSpiff.TotalSpiff;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public DateTime TransactionStartDate { get => Get<DateTime>(); set => Set(value); }
        public DateTime TransactionEndDate { get => Get<DateTime>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public string UserName { get => Get<string>(); set => Set(value); }
        public string EmpFirstName { get => Get<string>(); set => Set(value); }
        public string EmpLastName { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public decimal TotalLineItemPrice { get => Get<decimal>(); set => Set(value); }
        public decimal SpiffAmount { get => Get<decimal>(); set => Set(value); }
        public decimal TotalSpiff { get => Get<decimal>(); set => Set(value); }
    }
}
