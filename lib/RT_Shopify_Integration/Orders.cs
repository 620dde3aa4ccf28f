// Shopify orders as the program shows them: the Admin GraphQL shape, and the older REST shape.
using System;
using System.Collections.Generic;

namespace HeadOffice2_5.ViewModels
{
    public class ShopifyMoney { public decimal? Amount { get; set; } public string CurrencyCode { get; set; } }
    /// <summary>
    /// DisplayValue always returns DisplayName.
    /// </summary>
    public class ShopifyOrderCustomer { public string Id { get; set; } public string DisplayName { get; set; } public string DisplayValue => DisplayName; }

    // Single objects of the GraphQL answer (customer, money sets) are read as one-item lists.
    public class ShopifyOrderViewModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Non-nullable, so an order without createdAt reads as DateTime.MinValue.
        /// </summary>
        public DateTime CreatedAt { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string DisplayFinancialStatus { get; set; }
        public string DisplayFulfillmentStatus { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public bool TaxesIncluded { get; set; }
        public List<ShopifyOrderCustomer> Customer { get; set; }
        public List<ShopifyMoney> SubtotalPriceSet { get; set; }
        /// <summary>
        /// Filled through the totalDiscountSet alias in the Orders query rather than the API's own
        /// field name.
        /// </summary>
        public List<ShopifyMoney> TotalDiscountSet { get; set; }
        public List<ShopifyMoney> TotalPriceSet { get; set; }
        public List<ShopifyMoney> TotalShippingPriceSet { get; set; }
        public List<ShopifyMoney> TotalTaxSet { get; set; }
        /// <summary>
        /// MappedLocally and TransactionId aren't selected by the Orders query, so reading an
        /// answer leaves them false and 0.
        /// </summary>
        public bool MappedLocally { get; set; }
        public long TransactionId { get; set; }
    }
}

namespace RT_Shopify_Integration.API.Models
{
    /// <summary>
    /// BillingAddress1 and BillingAddress2 return Address1 and Address2, so one address object
    /// answers to either set of names.
    /// </summary>
    public class ShopifyAddress
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string BillingAddress1 => Address1;
        public string BillingAddress2 => Address2;
        public string City { get; set; }
        public string Province { get; set; }
        public string Zip { get; set; }
    }

    /// <summary>
    /// Same class name as HeadOffice2_5.ViewModels.ShopifyOrderViewModel, but with a numeric Id and
    /// REST field names. A file that imports both namespaces has to qualify it.
    /// </summary>
    public class ShopifyOrderViewModel
    {
        public long Id { get; set; }
        public int OrderNumber { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string FinancialStatus { get; set; }
        public string FulfillmentStatus { get; set; }
        public List<ShopifyAddress> ShippingAddress { get; set; }
        public List<ShopifyAddress> BillingAddress { get; set; }
        /// <summary>
        /// The money totals are non-nullable decimals, so a missing value reads as 0.
        /// </summary>
        public decimal CurrentTotalDiscounts { get; set; }
        public bool TaxesIncluded { get; set; }
        public decimal CurrentTotalTax { get; set; }
        public decimal CurrentTotalPrice { get; set; }
        public decimal SubtotalPrice { get; set; }
    }
}

namespace RT_Shopify_Integration.Data
{
    // Kinds of the general lookup rows (procGetGeneralLookup.TypeEnum).
    public enum CoreTables { InvGrp = 1, Dept, Catg, SubCatg, Vend, Brand, Color, ProdType, Attributes }
}

namespace RT_Shopify_Integration.GraphQL.Models.Response.Data
{
    using RT_Shopify_Integration.GraphQL.Models;

    /// <summary>
    /// Reads a top-level productVariants connection. Response.GraphQLResponse resolves to the
    /// envelope in the enclosing Response namespace.
    /// </summary>
    public class ProductVariantsResponse : Response.GraphQLResponse<ProductVariantsResponse.VariantsData>
    {
        public class VariantsData { public Connection<ProductVariant> ProductVariants { get; set; } }
    }
}
