/*
 * Turns one procBeginQtyByDate result row into a view model holding a product's QtyStart and
 * DateStart for a store, along with its descriptors, department, categories and costs. Every field
 * is copied one to one in the constructor and nothing is derived, so the class adds no rules of
 * its own beyond its property types.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class procBeginQtyByDateViewModel : BaseViewModel
    {
        /// <summary>
        /// The row must not be null, because the first assignment reads from it and would throw
        /// NullReferenceException.
        /// </summary>
        public procBeginQtyByDateViewModel(procBeginQtyByDate procBeginQtyByDate)
        {
            Id = procBeginQtyByDate.Id;
            InvGroupId = procBeginQtyByDate.InvGroupId;
            StoreName = procBeginQtyByDate.StoreName;
            ProductId = procBeginQtyByDate.ProductId;
            Sku = procBeginQtyByDate.Sku;
            SkuExtended = procBeginQtyByDate.SkuExtended;
            Description = procBeginQtyByDate.Description;
            Description2 = procBeginQtyByDate.Description2;
            Description3 = procBeginQtyByDate.Description3;
            Description4 = procBeginQtyByDate.Description4;
            Size1 = procBeginQtyByDate.Size1;
            Size2 = procBeginQtyByDate.Size2;
            Color = procBeginQtyByDate.Color;
            Department = procBeginQtyByDate.Department;
            Category = procBeginQtyByDate.Category;
            SubCategory = procBeginQtyByDate.SubCategory;
            DateStart = procBeginQtyByDate.DateStart;
            // QtyStart is decimal, so fractional quantities such as 2.5 are kept as given.
            QtyStart = procBeginQtyByDate.QtyStart;
            AverageCost = procBeginQtyByDate.AverageCost;
            CatalogPrice = procBeginQtyByDate.CatalogPrice;
            // ExtAverageCost and ExtCatalogPrice are taken from the row, not recomputed from
            // QtyStart and the unit values. Changing QtyStart later, say from 4 to 6, leaves both
            // extended amounts at what the row held.
            ExtAverageCost = procBeginQtyByDate.ExtAverageCost;
            ExtCatalogPrice = procBeginQtyByDate.ExtCatalogPrice;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Plain DateTime, unlike the nullable dates in the stock-size view models, so every
        /// instance built from a row has a concrete start date.
        /// </summary>
        public DateTime DateStart { get => Get<DateTime>(); set => Set(value); }
        public decimal QtyStart { get => Get<decimal>(); set => Set(value); }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public decimal ExtAverageCost { get => Get<decimal>(); set => Set(value); }
        public decimal ExtCatalogPrice { get => Get<decimal>(); set => Set(value); }
    }
}
