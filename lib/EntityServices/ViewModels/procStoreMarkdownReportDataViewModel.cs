/*
 * Holds one product's figures from procStoreMarkdownReportData: stock on hand and on order,
 * quantities received and sold, summed cost and price amounts, discount figures and sold averages.
 * It can be created empty and filled through setters, or copied from a row. Nothing is calculated,
 * so the Sum and Sold values are exactly what the row supplied.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class procStoreMarkdownReportDataViewModel : BaseViewModel
    {
        /// <summary>
        /// Leaves every property at its default: zero for the numbers, and null for strings and for
        /// the nullable dates and averages.
        /// </summary>
        public procStoreMarkdownReportDataViewModel()
        {
        }
        public procStoreMarkdownReportDataViewModel(procStoreMarkdownReportData row)
        {
            InvGroupId = row.InvGroupId;
            // OnHand and QtyReceived are decimal while OnOrderQty and QuantitySold are int, so
            // only the first two keep fractions.
            OnHand = row.OnHand;
            OnOrderQty = row.OnOrderQty;
            ProductId = row.ProductId;
            QtyReceived = row.QtyReceived;
            QuantitySold = row.QuantitySold;
            StoreName = row.StoreName;
            SkuExtended = row.SkuExtended;
            Description = row.Description;
            Size1 = row.Size1;
            Size2 = row.Size2;
            Color = row.Color;
            Department = row.Department;
            PrimaryVendor = row.PrimaryVendor;
            SumCost = row.SumCost;
            SumOrigPrice = row.SumOrigPrice;
            SumUnitPrice = row.SumUnitPrice;
            SumTotalLineItemPrice = row.SumTotalLineItemPrice;
            SumDiscountAmount = row.SumDiscountAmount;
            // DiscountQuantity is decimal, unlike QuantitySold, so it can hold a fractional count.
            DiscountQuantity = row.DiscountQuantity;
            TransactionCount = row.TransactionCount;
            // MaxEndDate and LastDiscount stay null when the row has no such date.
            MaxEndDate = row.MaxEndDate;
            LastDiscount = row.LastDiscount;
            // The two sold averages are nullable and pass a null from the row through unchanged,
            // whereas SoldMarginAmount is a plain decimal and always holds a number.
            SoldAverageCost = row.SoldAverageCost;
            SoldAveragePrice = row.SoldAveragePrice;
            SoldMarginAmount = row.SoldMarginAmount;
        }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public decimal OnHand { get => Get<decimal>(); set => Set(value); }
        public int OnOrderQty { get => Get<int>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal QtyReceived { get => Get<decimal>(); set => Set(value); }
        public int QuantitySold { get => Get<int>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        public decimal SumCost { get => Get<decimal>(); set => Set(value); }
        public decimal SumOrigPrice { get => Get<decimal>(); set => Set(value); }
        public decimal SumUnitPrice { get => Get<decimal>(); set => Set(value); }
        public decimal SumTotalLineItemPrice { get => Get<decimal>(); set => Set(value); }
        public decimal SumDiscountAmount { get => Get<decimal>(); set => Set(value); }
        public decimal DiscountQuantity { get => Get<decimal>(); set => Set(value); }
        public int TransactionCount { get => Get<int>(); set => Set(value); }
        public DateTime? MaxEndDate { get => Get<DateTime?>(); set => Set(value); }
        public DateTime? LastDiscount { get => Get<DateTime?>(); set => Set(value); }
        public decimal? SoldAverageCost { get => Get<decimal?>(); set => Set(value); }
        public decimal? SoldAveragePrice { get => Get<decimal?>(); set => Set(value); }
        public decimal SoldMarginAmount { get => Get<decimal>(); set => Set(value); }
    }
}
