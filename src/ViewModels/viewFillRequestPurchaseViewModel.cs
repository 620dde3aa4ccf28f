/*
 * Pairs a fill-request row with one vendor option for placing a purchase. The constructor copies
 * the base request, takes vendor id, name and cost from the vendor row and keeps that row in
 * VendorInfo, and starts unselected with nothing to order. Every setter writes its field and then
 * calls NotifyPropertyChanged with its own name.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
  public class viewFillRequestPurchaseViewModel : FillRequestSoViewModel
  {
    public viewFillRequestPurchaseViewModel(FillRequestSoViewModel fillRequest, viewProductVendorSimple vendorInfo) : base(fillRequest)
    {
      // Starts at 0 with OrderFrom false, so a new row orders nothing until it is edited.
      QtyToOrder = 0;
      VendorId = vendorInfo.VendorId;
      VendorName = vendorInfo.VendorName;
      // VendorId, VendorName and ProductVendorCost are copies; later changes to VendorInfo do not
      // update them, nor do these setters update VendorInfo.
      ProductVendorCost = vendorInfo.ProductVendorCost;
      OrderFrom = false;
      VendorInfo = vendorInfo;
      // FillRequestIds and IsUOM are assigned again from the request after the base constructor
      // runs, so the row keeps the request's ids and unit flag.
      FillRequestIds = fillRequest.FillRequestIds;
      IsUOM = fillRequest.IsUOM;
    }

    private decimal _qtyToOrder;
    public decimal QtyToOrder
    {
      get { return _qtyToOrder; }
      set
      {
        _qtyToOrder = value;
        NotifyPropertyChanged("QtyToOrder");
      }
    }

    private long _vendorId;
    public long VendorId
    {
      get { return _vendorId; }
      set
      {
        _vendorId = value;
        NotifyPropertyChanged("VendorId");
      }
    }

    private string _vendorName;
    public string VendorName
    {
      get { return _vendorName; }
      set
      {
        _vendorName = value;
        NotifyPropertyChanged("VendorName");
      }
    }

    private decimal _productVendorCost;
    public decimal ProductVendorCost
    {
      get { return _productVendorCost; }
      set
      {
        _productVendorCost = value;
        NotifyPropertyChanged("ProductVendorCost");
      }
    }

    private bool _orderFrom;
    public bool OrderFrom
    {
      get { return _orderFrom; }
      set
      {
        _orderFrom = value;
        NotifyPropertyChanged("OrderFrom");
      }
    }

    private viewProductVendorSimple _vendorInfo;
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
