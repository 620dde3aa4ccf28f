/*
 * Carries one row of the store quantity audit view to the screen as a flat set of properties read
 * and written through BaseViewModel's Get and Set. The single constructor is the only source. It
 * copies every column of viewStoreQtyAudit into the property of the same name, with no conversion
 * or lookup. Any change to the view's columns therefore needs a matching property and assignment
 * here. Nothing here writes back to the view.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class InvStoreQtyAuditViewModel : BaseViewModel
    {
        /// <summary>
        /// Each of the twenty-three properties is assigned once and none is derived from another. A
        /// null row throws NullReferenceException at the first read.
        /// </summary>
        public InvStoreQtyAuditViewModel(viewStoreQtyAudit viewStoreQtyAudit)
        {
            Color = viewStoreQtyAudit.Color;
            CreateDate = viewStoreQtyAudit.CreateDate;
            Description = viewStoreQtyAudit.Description;
            DisplayInitQty = viewStoreQtyAudit.DisplayInitQty;
            DisplayQtyChanged = viewStoreQtyAudit.DisplayQtyChanged;
            DisplayResultingQty = viewStoreQtyAudit.DisplayResultingQty;
            DocType = viewStoreQtyAudit.DocType;
            Increment = viewStoreQtyAudit.Increment;
            InvGroupId = viewStoreQtyAudit.InvGroupId;
            InvGroupName = viewStoreQtyAudit.InvGroupName;
            InvStoreQtyId = viewStoreQtyAudit.InvStoreQtyId;
            PurchaseOrderNum = viewStoreQtyAudit.PurchaseOrderNum;
            QuantityType = viewStoreQtyAudit.QuantityType;
            ReceivingNum = viewStoreQtyAudit.ReceivingNum;
            Size1 = viewStoreQtyAudit.Size1;
            Size2 = viewStoreQtyAudit.Size2;
            Sku = viewStoreQtyAudit.Sku;
            SkuExtended = viewStoreQtyAudit.SkuExtended;
            TransactionNum = viewStoreQtyAudit.TransactionNum;
            TransferNum = viewStoreQtyAudit.TransferNum;
            UserName = viewStoreQtyAudit.UserName;
            VendorName = viewStoreQtyAudit.VendorName;
            WorkstationName = viewStoreQtyAudit.WorkstationName;
        }
        public string Color { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// CreateDate stays nullable, so a row without a date keeps null rather than a default
        /// date.
        /// </summary>
        public DateTime? CreateDate { get => Get<DateTime?>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// The three Display quantities are decimals copied as the view gives them, with no
        /// rounding here.
        /// </summary>
        public decimal DisplayInitQty { get => Get<decimal>(); set => Set(value); }
        public decimal DisplayQtyChanged { get => Get<decimal>(); set => Set(value); }
        public decimal DisplayResultingQty { get => Get<decimal>(); set => Set(value); }
        public string DocType { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Increment is copied as a separate flag beside the quantities, and nothing here combines
        /// it with them.
        /// </summary>
        public bool Increment { get => Get<bool>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public long InvStoreQtyId { get => Get<long>(); set => Set(value); }
        public string PurchaseOrderNum { get => Get<string>(); set => Set(value); }
        public string QuantityType { get => Get<string>(); set => Set(value); }
        public string ReceivingNum { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string TransactionNum { get => Get<string>(); set => Set(value); }
        public string TransferNum { get => Get<string>(); set => Set(value); }
        public string UserName { get => Get<string>(); set => Set(value); }
        public string VendorName { get => Get<string>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
    }
}
