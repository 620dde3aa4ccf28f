/*
 * Builds one received line from a row of the full receiving detail view. It carries the product's
 * identity, department, category, colour and sizes with their descriptions. It also carries the
 * on-hand, previously received and location quantities around this receipt.
 */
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
    public class ReceivingDetailBaseViewModel : BaseViewModel
    {
        public ReceivingDetailBaseViewModel(viewReceivingFullDetail row)
        {
            // Uses the product's extended sku and falls back to the row's own only when the
            // product value is null; an empty string is kept as it is.
            SkuExtended = row.ProductSkuExtended ?? row.SkuExtended;
            // Quantity and ReceivedQty come from two different columns: the view's ReceivedQty
            // goes into the int Quantity, and ReceivedQtyDisplay goes into the decimal
            // ReceivedQty.
            Quantity = row.ReceivedQty;
            Sku = row.Sku;
            Description = row.ProductDescription;
            Comment = row.Comment;
            Size1 = row.Size1;
            Size1Description = row.Size1Description;
            Size2 = row.Size2;
            Size2Description = row.Size2Description;
            Department = row.Department;
            Category = row.Category;
            Color = row.Color;
            // These three quantities are copied as the view gives them; none is recalculated here.
            PreviousOnHand = row.PreviousOnHand;
            PreviouslyReceived = row.PreviouslyReceived;
            LocationQuantity = row.LocationQuantity;
            ReceivedQty = row.ReceivedQtyDisplay;
            VendorItemNum = row.VendorItemNum;
            MfgPartNum = row.MfgPartNum;
        }
        public string Category { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Comment { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public decimal LocationQuantity { get => Get<decimal>(); set => Set(value); }
        public string MfgPartNum { get => Get<string>(); set => Set(value); }
        public decimal PreviousOnHand { get => Get<decimal>(); set => Set(value); }
        public decimal PreviouslyReceived { get => Get<decimal>(); set => Set(value); }
        public int Quantity { get => Get<int>(); set => Set(value); }
        public decimal ReceivedQty { get => Get<decimal>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size1Description { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Size2Description { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
    }
}
