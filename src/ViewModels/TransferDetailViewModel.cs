/*
 * Passes the base transfer-detail constructors through unchanged, building a detail from either a
 * catalog product or a product-for-transfer row together with a quantity and printer layout.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class TransferDetailViewModel : TransferDetailBaseViewModel
    {
        public TransferDetailViewModel(viewProductCatalog product, decimal quantity, PrinterLayout printerLayout) : base(product, quantity, printerLayout) { }
        public TransferDetailViewModel(viewProductsForTransfer product, decimal quantity, PrinterLayout printerLayout) : base(product, quantity, printerLayout) { }
    }
}
