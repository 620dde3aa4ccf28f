/*
 * Prepares one transaction line for printing with a PrinterLayout. It takes the amounts from the
 * TransactionDetail, the line customer's name, the store's display name and the product's
 * descriptive fields. The store and the product are looked up through EntityTools, using the
 * detail's own PersistenceManager and QueryStrategy.Normal. If the product is missing, the line
 * keeps its amounts, customer and store, but all product fields stay unset.
 */
using IdeaBlade.Persistence;
using EntityServices.Utilities;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TransactionDetailViewModel : BaseViewModel
    {
        public TransactionDetailViewModel(TransactionDetail transactionDetail, bool isReturn, PrinterLayout printerLayout, bool isReprint)
        {
            Quantity = transactionDetail.Quantity;
            Tax = transactionDetail.Tax;
            TaxRate = transactionDetail.TaxRate;
            UnitPrice = transactionDetail.UnitPrice;
            PrinterLayout = printerLayout;
            // ExtPrice is the detail's TotalLineItemPrice, not recomputed from Quantity times
            // UnitPrice.
            ExtPrice = transactionDetail.TotalLineItemPrice;
            // A null tax counts as zero: TotalLineItemPrice 20.00 gives 20.00 with Tax null and
            // 21.60 with Tax 1.60.
            TotalWithTax = transactionDetail.TotalLineItemPrice + (transactionDetail.Tax ?? 0);
            // The name is used only when Customer is non-null and not the null entity. The first
            // and last names are joined with a space and trimmed, so a customer with only a first
            // name gets no trailing space.
            LineItemCustomer = transactionDetail.Customer?.IsNullEntity == false ? $"{transactionDetail.Customer.FirstName} {transactionDetail.Customer.LastName}".Trim() : null;
            // A group that is not found leaves StoreName null through the ?. operator.
            StoreName = EntityTools.GetInvGroupById(transactionDetail.PersistenceManager, transactionDetail.InvGroupId, QueryStrategy.Normal)?.DisplayName;
            var product = EntityTools.GetProductById(transactionDetail.PersistenceManager, QueryStrategy.Normal, transactionDetail.ProductId);
            // Returns early without a product, so the Product fields, Department, Category,
            // SubCategory and IsNonInventory stay unset while everything above is already filled.
            if (product == null || product.IsNullEntity) return;
            ProductSku = product.Sku;
            ProductSkuExtended = product.SkuExtended;
            ProductDescription = product.Description;
            ProductDescription2 = product.Description2;
            ProductDescription3 = product.Description3;
            ProductDescription4 = product.Description4;
            ProductSize1 = product.Size1;
            ProductSize2 = product.Size2;
            ProductColor = product.Color;
            // Department, Category and SubCategory each become null through ?. when the product
            // has no such related entity.
            Department = product.Department?.Description;
            Category = product.Category?.Description;
            SubCategory = product.SubCategory?.Description;
            IsNonInventory = product.IsNonInventory;
        }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public decimal? Tax { get => Get<decimal?>(); set => Set(value); }
        public TaxRate TaxRate { get => Get<TaxRate>(); set => Set(value); }
        public decimal UnitPrice { get => Get<decimal>(); set => Set(value); }
        public decimal ExtPrice { get => Get<decimal>(); set => Set(value); }
        public decimal TotalWithTax { get => Get<decimal>(); set => Set(value); }
        public string LineItemCustomer { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public string ProductSku { get => Get<string>(); set => Set(value); }
        public string ProductSkuExtended { get => Get<string>(); set => Set(value); }
        public string ProductDescription { get => Get<string>(); set => Set(value); }
        public string ProductDescription2 { get => Get<string>(); set => Set(value); }
        public string ProductDescription3 { get => Get<string>(); set => Set(value); }
        public string ProductDescription4 { get => Get<string>(); set => Set(value); }
        public string ProductSize1 { get => Get<string>(); set => Set(value); }
        public string ProductSize2 { get => Get<string>(); set => Set(value); }
        public string ProductColor { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public bool IsNonInventory { get => Get<bool>(); set => Set(value); }
    }
}
