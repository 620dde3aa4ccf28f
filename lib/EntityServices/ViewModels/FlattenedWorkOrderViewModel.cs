/*
 * Turns one row of the flattened work-order view into a bindable line that carries the work order,
 * its customer, the product, prices and tax. Names are joined from first and last parts, a missing
 * quantity becomes zero, and the per-unit tax is derived from the line's total tax. The three
 * extended amounts are computed from the current properties each time they are read, so they
 * follow later edits to price, discount or quantity.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class FlattenedWorkOrderViewModel : BaseViewModel
    {
        public FlattenedWorkOrderViewModel(viewWorkOrderFlattened viewWorkOrderFlattened)
        {
            // A null quantity on the row becomes 0, which the UnitTax step below depends on.
            Quantity = viewWorkOrderFlattened.Quantity.GetValueOrDefault();
            TotalLineItemPrice = viewWorkOrderFlattened.TotalLineItemPrice;
            WorkOrderNum = viewWorkOrderFlattened.WorkOrderNum;
            WorkOrderStatus = viewWorkOrderFlattened.WorkOrderStatus;
            StoreName = viewWorkOrderFlattened.StoreName;
            Cost = viewWorkOrderFlattened.Cost;
            UnitPrice = viewWorkOrderFlattened.UnitPrice;
            Notes = viewWorkOrderFlattened.Notes;
            OrigPrice = viewWorkOrderFlattened.OrigPrice;
            Description = viewWorkOrderFlattened.Description;
            Size1 = viewWorkOrderFlattened.Size1;
            Size2 = viewWorkOrderFlattened.Size2;
            Color = viewWorkOrderFlattened.Color;
            Sku = viewWorkOrderFlattened.Sku;
            SkuExtended = viewWorkOrderFlattened.SkuExtended;
            Status = viewWorkOrderFlattened.Status;
            DiscountAmount = viewWorkOrderFlattened.DiscountAmount;
            EndDate = viewWorkOrderFlattened.EndDate;
            Department = viewWorkOrderFlattened.Department;
            CustomerAddress1 = viewWorkOrderFlattened.CustomerAddress1;
            CustomerAddress2 = viewWorkOrderFlattened.CustomerAddress2;
            CustomerCity = viewWorkOrderFlattened.CustomerCity;
            CustomerState = viewWorkOrderFlattened.CustomerState;
            CustomerZip = viewWorkOrderFlattened.CustomerZip;
            WorkOrderCreateDate = viewWorkOrderFlattened.CreatedDate;
            // C# concatenation treats a null part as empty and Trim removes the spare space, so
            // "Ann" with a null last name gives "Ann" and two null parts give an empty string.
            CustomerName = (viewWorkOrderFlattened.WOCustomerFirstName + " " + viewWorkOrderFlattened.WOCustomerLastName).Trim();
            // The line-item customer is built the same way as the work-order customer and may
            // differ from it.
            LineItemCustomer = (viewWorkOrderFlattened.LineItemCustomerFirstName + " " + viewWorkOrderFlattened.LineItemCustomerLastName).Trim();
            TaxExt = viewWorkOrderFlattened.Tax;
            // Quantity 0 gives 0 instead of a divide-by-zero error; otherwise TaxExt 3.00 with
            // Quantity 4 gives 0.75.
            UnitTax = Quantity == 0 ? 0 : TaxExt / Quantity;
        }
        /// <summary>
        /// These are not stored through Set; OrigPrice 12.50 with Quantity 3 reads as 37.50, and
        /// the discount and unit-price totals work the same way.
        /// </summary>
        public decimal OrigPriceExt => OrigPrice * Quantity;
        public decimal DiscountAmountExt => DiscountAmount * Quantity;
        public decimal UnitPriceExt => UnitPrice * Quantity;
        public int Quantity { get => Get<int>(); set => Set(value); }
        /// <summary>
        /// TotalLineItemPrice is copied from the view as given and is not recomputed from the unit
        /// values.
        /// </summary>
        public decimal TotalLineItemPrice { get => Get<decimal>(); set => Set(value); }
        public string WorkOrderNum { get => Get<string>(); set => Set(value); }
        public string WorkOrderStatus { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        public decimal UnitPrice { get => Get<decimal>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public decimal OrigPrice { get => Get<decimal>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Status { get => Get<string>(); set => Set(value); }
        public decimal DiscountAmount { get => Get<decimal>(); set => Set(value); }
        public DateTime? EndDate { get => Get<DateTime?>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string CustomerAddress1 { get => Get<string>(); set => Set(value); }
        public string CustomerAddress2 { get => Get<string>(); set => Set(value); }
        public string CustomerCity { get => Get<string>(); set => Set(value); }
        public string CustomerState { get => Get<string>(); set => Set(value); }
        public string CustomerZip { get => Get<string>(); set => Set(value); }
        public DateTime WorkOrderCreateDate { get => Get<DateTime>(); set => Set(value); }
        public string CustomerName { get => Get<string>(); set => Set(value); }
        public string LineItemCustomer { get => Get<string>(); set => Set(value); }
        public decimal TaxExt { get => Get<decimal>(); set => Set(value); }
        public decimal UnitTax { get => Get<decimal>(); set => Set(value); }
    }
}
