/*
 * Turns one row of the product search result into a bindable view model, copying each column into
 * the property of the same name. A parameterless constructor also lets callers build one through
 * the setters alone. Every property reads and writes through the base class's Get and Set, so the
 * class declares no fields of its own.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductSearchResultsViewModel : BaseViewModel
    {
        /// <summary>
        /// Leaves every property at its default: null strings, zero numbers and false for IsUOM.
        /// </summary>
        public ProductSearchResultsViewModel()
        {
        }
        /// <summary>
        /// A straight one-to-one copy. The result row must be non-null, and Quantity is the one
        /// property it leaves unset.
        /// </summary>
        public ProductSearchResultsViewModel(procProductSearchResult procProductSearchResult)
        {
            AverageCost = procProductSearchResult.AverageCost;
            Color = procProductSearchResult.Color;
            Description = procProductSearchResult.Description;
            Description2 = procProductSearchResult.Description2;
            Description3 = procProductSearchResult.Description3;
            Description4 = procProductSearchResult.Description4;
            Id = procProductSearchResult.Id;
            IsUOM = procProductSearchResult.IsUOM;
            Price = procProductSearchResult.Price;
            PrimaryVendor = procProductSearchResult.PrimaryVendor;
            Size1 = procProductSearchResult.Size1;
            Size2 = procProductSearchResult.Size2;
            Sku = procProductSearchResult.Sku;
            SkuExtended = procProductSearchResult.SkuExtended;
            StoreQty = procProductSearchResult.StoreQty;
            UDF1 = procProductSearchResult.UDF1;
            UDF2 = procProductSearchResult.UDF2;
            UDF3 = procProductSearchResult.UDF3;
            UDF4 = procProductSearchResult.UDF4;
            UDF5 = procProductSearchResult.UDF5;
            UDF6 = procProductSearchResult.UDF6;
            // The source's UDF7 lands in a property spelled Udf7, unlike its neighbours, so
            // bindings or reflection by name must use that casing.
            Udf7 = procProductSearchResult.UDF7;
            UDF8 = procProductSearchResult.UDF8;
        }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsUOM { get => Get<bool>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Set by neither constructor, so it starts at 0. It is an int and is separate from the
        /// decimal StoreQty copied from the search row.
        /// </summary>
        public int Quantity { get => Get<int>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public decimal StoreQty { get => Get<decimal>(); set => Set(value); }
        public string UDF1 { get => Get<string>(); set => Set(value); }
        public string UDF2 { get => Get<string>(); set => Set(value); }
        public string UDF3 { get => Get<string>(); set => Set(value); }
        public string UDF4 { get => Get<string>(); set => Set(value); }
        public string UDF5 { get => Get<string>(); set => Set(value); }
        public string UDF6 { get => Get<string>(); set => Set(value); }
        public string UDF8 { get => Get<string>(); set => Set(value); }
        public string Udf7 { get => Get<string>(); set => Set(value); }
    }
}
