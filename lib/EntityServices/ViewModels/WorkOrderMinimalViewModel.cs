/*
 * Describes one work order line flattened together with its order's header, so each line item
 * repeats the WO_ customer, date and note fields alongside its own WOD_ fields. No constructor is
 * declared, so instances are filled through property setters. Every unset property keeps its
 * default: zero for numbers, null for strings and DateTime.MinValue for dates.
 * WorkOrderHistoryViewModel holds a list of these as its details.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class WorkOrderMinimalViewModel : BaseViewModel
    {
        public string Color { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public decimal DiscountAmount { get => Get<decimal>(); set => Set(value); }
        public string LineItemCustomerEmail { get => Get<string>(); set => Set(value); }
        public string LineItemCustomerName { get => Get<string>(); set => Set(value); }
        public string LineItemCustomerPhone { get => Get<string>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Quantity is an int, so it holds whole units only, while the price fields beside it are
        /// decimal.
        /// </summary>
        public int Quantity { get => Get<int>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Technician { get => Get<string>(); set => Set(value); }
        public decimal TotalLineItemPrice { get => Get<decimal>(); set => Set(value); }
        public decimal UnitPrice { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// These dates are plain DateTime rather than nullable, so a missing date can't be told
        /// apart from DateTime.MinValue.
        /// </summary>
        public DateTime WOD_CreateDate { get => Get<DateTime>(); set => Set(value); }
        public DateTime WOD_ModifyDate { get => Get<DateTime>(); set => Set(value); }
        public string WOD_Notes { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Kept as an int, unlike the order-level WorkOrderStatus, which is a string.
        /// </summary>
        public int WOD_Status { get => Get<int>(); set => Set(value); }
        public string WO_CustomerCompany { get => Get<string>(); set => Set(value); }
        public string WO_CustomerEmail { get => Get<string>(); set => Set(value); }
        public string WO_CustomerName { get => Get<string>(); set => Set(value); }
        public string WO_CustomerPhone { get => Get<string>(); set => Set(value); }
        public DateTime WO_DueDate { get => Get<DateTime>(); set => Set(value); }
        public string WO_Notes { get => Get<string>(); set => Set(value); }
        public DateTime WO_StartDate { get => Get<DateTime>(); set => Set(value); }
        public long WorkOrderId { get => Get<long>(); set => Set(value); }
        public string WorkOrderNumber { get => Get<string>(); set => Set(value); }
        public string WorkOrderStatus { get => Get<string>(); set => Set(value); }
    }
}
