/*
 * Wraps one row of the commission-detail view in a BaseViewModel, so every column is read and
 * written through the base class's Get and Set helpers rather than fields of its own. The single
 * constructor copies each column of the row, one assignment per property, and does no arithmetic:
 * the commission figures arrive already computed. Adding a column means adding both a property and
 * its assignment in the constructor, because nothing maps them by name.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewCommissionDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// Requires a non-null row; otherwise the first read, viewCommissionDetail.Id, throws
        /// NullReferenceException. Each assignment compiles only while the row member's type
        /// converts implicitly to the property's type, so a type change in the model class must be
        /// mirrored here.
        /// </summary>
        public viewCommissionDetailViewModel(viewCommissionDetail viewCommissionDetail)
        {
            Id = viewCommissionDetail.Id;
            CompanyCode = viewCommissionDetail.CompanyCode;
            TransactionId = viewCommissionDetail.TransactionId;
            TransactionNumber = viewCommissionDetail.TransactionNumber;
            TransactionStatus = viewCommissionDetail.TransactionStatus;
            TransactionType = viewCommissionDetail.TransactionType;
            Timestamp = viewCommissionDetail.Timestamp;
            InvGroupId = viewCommissionDetail.InvGroupId;
            StoreName = viewCommissionDetail.StoreName;
            WorkstationName = viewCommissionDetail.WorkstationName;
            EmployeeId = viewCommissionDetail.EmployeeId;
            UserName = viewCommissionDetail.UserName;
            EmpFirstName = viewCommissionDetail.EmpFirstName;
            EmpLastName = viewCommissionDetail.EmpLastName;
            ProductId = viewCommissionDetail.ProductId;
            Sku = viewCommissionDetail.Sku;
            SkuExtended = viewCommissionDetail.SkuExtended;
            Description = viewCommissionDetail.Description;
            Size1 = viewCommissionDetail.Size1;
            Size2 = viewCommissionDetail.Size2;
            Color = viewCommissionDetail.Color;
            // Quantity, prices, rate, split and amount are taken as stored. Nothing in this class
            // derives CommissionAmount from the others, so editing one later leaves the rest
            // unchanged.
            Quantity = viewCommissionDetail.Quantity;
            UnitPrice = viewCommissionDetail.UnitPrice;
            TotalLineItemPrice = viewCommissionDetail.TotalLineItemPrice;
            CommissionRate = viewCommissionDetail.CommissionRate;
            SplitPercentage = viewCommissionDetail.SplitPercentage;
            CommissionAmount = viewCommissionDetail.CommissionAmount;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public long TransactionId { get => Get<long>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
        public string TransactionStatus { get => Get<string>(); set => Set(value); }
        public string TransactionType { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Non-nullable here, unlike the dates of the QuickBooks views, so the model's Timestamp
        /// must be a plain DateTime for the constructor's assignment to compile.
        /// </summary>
        public DateTime Timestamp { get => Get<DateTime>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
        public long EmployeeId { get => Get<long>(); set => Set(value); }
        public string UserName { get => Get<string>(); set => Set(value); }
        public string EmpFirstName { get => Get<string>(); set => Set(value); }
        public string EmpLastName { get => Get<string>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Decimal rather than integer, so fractional quantities pass through the copy unchanged.
        /// </summary>
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public decimal UnitPrice { get => Get<decimal>(); set => Set(value); }
        public decimal TotalLineItemPrice { get => Get<decimal>(); set => Set(value); }
        public decimal CommissionRate { get => Get<decimal>(); set => Set(value); }
        public decimal SplitPercentage { get => Get<decimal>(); set => Set(value); }
        public decimal CommissionAmount { get => Get<decimal>(); set => Set(value); }
    }
}
