/*
 * Presents a sales line in one shape, whether it comes from the sales archive or from the
 * program's product-sales view. The archive constructor copies fields nearly one for one. The
 * product-sales constructor maps names across and derives the discount text and the per-unit price
 * after discount. It leaves InternalNotes, StoreNumber and IsWholesale unassigned. The extended
 * figures at the end multiply the per-unit figures by the whole-number Quantity, so lines from
 * both sources total the same way.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SalesArchiveViewModel : BaseViewModel
    {
        public SalesArchiveViewModel(SalesArchive salesArchive)
        {
            Cashier = salesArchive.Cashier;
            Department = salesArchive.Department;
            Description = salesArchive.Description;
            InternalNotes = salesArchive.InternalNotes;
            Notes = salesArchive.Notes;
            Price = salesArchive.Price;
            Quantity = salesArchive.Quantity;
            ReceiptNum = salesArchive.ReceiptNum;
            Sku = salesArchive.Sku;
            StoreName = salesArchive.StoreName;
            Udf1 = salesArchive.Udf1;
            Udf2 = salesArchive.Udf2;
            Udf3 = salesArchive.Udf3;
            Udf4 = salesArchive.Udf4;
            Udf5 = salesArchive.Udf5;
            Udf6 = salesArchive.Udf6;
            StoreNumber = salesArchive.StoreNumber;
            // CustomerId and TransactionType are turned to text here, whereas the product-sales
            // constructor receives them already as strings.
            CustomerId = salesArchive.CustomerId.ToString();
            CustomerFirstName = salesArchive.CustomerFirstName;
            CustomerLastName = salesArchive.CustomerLastName;
            CustomerName = salesArchive.CustomerFullName;
            SkuExtended = salesArchive.SkuExtended;
            Category = salesArchive.Category;
            SubCategory = salesArchive.SubCategory;
            Cost = salesArchive.Cost;
            DiscountApplied = salesArchive.DiscountApplied;
            PriceAfterDiscount = salesArchive.PriceAfterDiscount;
            Tax = salesArchive.Tax;
            TransactionDate = salesArchive.TransactionDate;
            TransactionType = salesArchive.TransactionType.ToString();
            IsTaxable = salesArchive.IsTaxable;
            IsWholesale = salesArchive.IsWholesale;
            ReturnReason = salesArchive.ReturnReason;
        }

        // A sale line of the program's own transactions, in the archive's shape: its price is the unit price before the
        // discount, its price after discount the line's total over its quantity.
        public SalesArchiveViewModel(viewProductSales sale)
        {
            Cashier = sale.Cashier;
            Department = sale.Department;
            Description = sale.Description;
            Notes = sale.Notes;
            Price = sale.UnitPrice;
            // The cast to int drops any fractional part toward zero, so a quantity of 2.5 would
            // become 2. The extended totals use that figure, while PriceAfterDiscount below
            // divides by the unrounded quantity.
            Quantity = (int)sale.Quantity;
            ReceiptNum = sale.TransactionNumber;
            Sku = sale.Sku;
            StoreName = sale.DisplayName;
            Udf1 = sale.ProductUdf1;
            Udf2 = sale.ProductUdf2;
            Udf3 = sale.ProductUdf3;
            Udf4 = sale.ProductUdf4;
            Udf5 = sale.ProductUdf5;
            Udf6 = sale.ProductUdf6;
            CustomerId = sale.CustId;
            CustomerFirstName = sale.CustFirstName;
            CustomerLastName = sale.CustLastName;
            CustomerName = sale.CustFullName;
            SkuExtended = sale.SkuExtended;
            Category = sale.Category;
            SubCategory = sale.SubCategory;
            Cost = sale.UnitCost;
            // A zero discount becomes null rather than "0"; any other amount is stored as its text
            // form.
            DiscountApplied = sale.DiscountAmount == 0 ? null : sale.DiscountAmount.ToString();
            // The per-unit price after discount comes from the line total: a total of 30 over a
            // quantity of 4 gives 7.5. A zero quantity keeps the total itself instead of dividing
            // by zero.
            PriceAfterDiscount = sale.Quantity == 0 ? sale.TotalLineItemPrice : sale.TotalLineItemPrice / sale.Quantity;
            Tax = sale.Tax;
            TransactionDate = sale.EndDate;
            TransactionType = sale.TransactionType;
            IsTaxable = sale.IsTaxable;
            ReturnReason = sale.ReturnReason;
        }
        public string Cashier { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string InternalNotes { get => Get<string>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public int Quantity { get => Get<int>(); set => Set(value); }
        public string ReceiptNum { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public string Udf1 { get => Get<string>(); set => Set(value); }
        public string Udf2 { get => Get<string>(); set => Set(value); }
        public string Udf3 { get => Get<string>(); set => Set(value); }
        public string Udf4 { get => Get<string>(); set => Set(value); }
        public string Udf5 { get => Get<string>(); set => Set(value); }
        public string Udf6 { get => Get<string>(); set => Set(value); }
        public string StoreNumber { get => Get<string>(); set => Set(value); }
        public string CustomerId { get => Get<string>(); set => Set(value); }
        public string CustomerFirstName { get => Get<string>(); set => Set(value); }
        public string CustomerLastName { get => Get<string>(); set => Set(value); }
        public string CustomerName { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        public string DiscountApplied { get => Get<string>(); set => Set(value); }
        public decimal PriceAfterDiscount { get => Get<decimal>(); set => Set(value); }
        public decimal Tax { get => Get<decimal>(); set => Set(value); }
        public DateTime TransactionDate { get => Get<DateTime>(); set => Set(value); }
        public string TransactionType { get => Get<string>(); set => Set(value); }
        public bool IsTaxable { get => Get<bool>(); set => Set(value); }
        public bool IsWholesale { get => Get<bool>(); set => Set(value); }
        public string ReturnReason { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Extended figures use the whole-number Quantity: with Cost 4.25 and Quantity 3, ExtCost
        /// is 12.75. For product-sales lines, ExtPriceAfterDiscount gives back the original line
        /// total only when the quantity had no fraction.
        /// </summary>
        public decimal ExtCost => Cost * Quantity;
        public decimal ExtPrice => Price * Quantity;
        public decimal ExtPriceAfterDiscount => PriceAfterDiscount * Quantity;
    }
}
