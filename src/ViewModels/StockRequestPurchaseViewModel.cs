/*
 * Extends a fill request with the vendor to buy from and the quantity to order for a stock request
 * line. The constructor copies vendor id, name and cost from the supplied vendor view row and
 * keeps the row itself in VendorInfo. Each property raises NotifyPropertyChanged after storing its
 * value.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class StockRequestPurchaseViewModel : FillRequestViewModel
    {
        private decimal _qtyToOrder;
        private long _vendorId;
        private string _vendorName;
        private decimal _productVendorCost;
        private bool _orderFrom;
        private viewProductVendorSimple _vendorInfo;

        /// <summary>
        /// fillRequest goes to the base constructor first, and FillRequestIds is then assigned
        /// again from it. A null vendorInfo throws NullReferenceException when VendorId is read.
        /// Every instance starts with QtyToOrder 0 and OrderFrom false, so nothing is marked for
        /// ordering until a caller changes them.
        /// </summary>
        public StockRequestPurchaseViewModel(FillRequestViewModel fillRequest, viewProductVendorSimple vendorInfo) : base(fillRequest)
        {
            QtyToOrder = 0m;
            VendorId = vendorInfo.VendorId;
            VendorName = vendorInfo.VendorName;
            ProductVendorCost = vendorInfo.ProductVendorCost;
            OrderFrom = false;
            VendorInfo = vendorInfo;
            FillRequestIds = fillRequest.FillRequestIds;
        }

        public decimal QtyToOrder
        {
            get { return _qtyToOrder; }
            set
            {
                _qtyToOrder = value;
                NotifyPropertyChanged("QtyToOrder");
            }
        }

        public long VendorId
        {
            get { return _vendorId; }
            set
            {
                _vendorId = value;
                NotifyPropertyChanged("VendorId");
            }
        }
        public string VendorName
        {
            get { return _vendorName; }
            set
            {
                _vendorName = value;
                NotifyPropertyChanged("VendorName");
            }
        }
        public decimal ProductVendorCost
        {
            get { return _productVendorCost; }
            set
            {
                _productVendorCost = value;
                NotifyPropertyChanged("ProductVendorCost");
            }
        }
        public bool OrderFrom
        {
            get { return _orderFrom; }
            set
            {
                _orderFrom = value;
                NotifyPropertyChanged("OrderFrom");
            }
        }
        public viewProductVendorSimple VendorInfo
        {
            get { return _vendorInfo; }
            set
            {
                _vendorInfo = value;
                NotifyPropertyChanged("VendorInfo");
            }
        }

    }
}
