/*
 * Exposes a product status's permission flags and name under this view model's own property names.
 * The copy is one-way: changes made here do not reach the status record.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductStatusViewModel : BaseViewModel
    {
        public ProductStatusViewModel(ProductStatus productStatus)
        {
            // Source names differ in casing: AllowOnNormPo and AllowOnSalesPo feed the PO-suffixed
            // properties.
            AllowOnNormPO = productStatus.AllowOnNormPo;
            AllowOnSales = productStatus.AllowOnSales;
            AllowOnSalesOrder = productStatus.AllowOnSalesOrder;
            AllowOnSalesPO = productStatus.AllowOnSalesPo;
            AllowOnTransfer = productStatus.AllowOnTransfer;
            // AllowOnWorkOrder takes its value from AllowOnServiceOrder, and DisplayName takes its
            // value from Name.
            AllowOnWorkOrder = productStatus.AllowOnServiceOrder;
            DisplayName = productStatus.Name;
            Id = productStatus.Id;
        }
        public bool AllowOnNormPO { get => Get<bool>(); set => Set(value); }
        public bool AllowOnSales { get => Get<bool>(); set => Set(value); }
        public bool AllowOnSalesOrder { get => Get<bool>(); set => Set(value); }
        public bool AllowOnSalesPO { get => Get<bool>(); set => Set(value); }
        public bool AllowOnTransfer { get => Get<bool>(); set => Set(value); }
        public bool AllowOnWorkOrder { get => Get<bool>(); set => Set(value); }
        public string DisplayName { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
    }
}
