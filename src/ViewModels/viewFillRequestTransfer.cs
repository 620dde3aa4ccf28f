/*
 * Pairs a fill-request row with one store that could supply it by transfer. The constructor copies
 * the request, records the store's group id, name, minimum and on-hand quantity, and starts
 * unselected with zero to transfer. SurplusQty is derived from the on-hand quantity, the minimum
 * and the requested quantity. Each setter writes its field and then calls NotifyPropertyChanged
 * with its own name.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
  public class viewFillRequestTransfer : FillRequestSoViewModel
  {
    public viewFillRequestTransfer(FillRequestSoViewModel fillRequest, viewInvStoreQty storeQty) : base(fillRequest)
    {
      SourceInvGroupId = storeQty.InvGroupId;
      SourceStoreName = storeQty.StoreName;
      // Uses UOMStoreQty when the store row is unit-of-measure based, otherwise StoreQuantity, so
      // on-hand is in the same units as the flag set at IsUOM below.
      SourceOnHandQty = storeQty.IsUOM ? storeQty.UOMStoreQty : storeQty.StoreQuantity;
      TransferFrom = false;
      QtyToTransfer = 0;
      Min = storeQty.Min;
      // IsUOM comes from the store row here, replacing any value from the copied fill request.
      IsUOM = storeQty.IsUOM;
    }

    private long _sourceInvGroupId;
    public long SourceInvGroupId
    {
      get { return _sourceInvGroupId; }
      set
      {
        _sourceInvGroupId = value;
        NotifyPropertyChanged("SourceInvGroupId");
      }
    }

    private string _sourceStoreName;
    public string SourceStoreName
    {
      get { return _sourceStoreName; }
      set
      {
        _sourceStoreName = value;
        NotifyPropertyChanged("SourceStoreName");
      }
    }

    private decimal _sourceOnHandQty;
    public decimal SourceOnHandQty
    {
      get { return _sourceOnHandQty; }
      set
      {
        _sourceOnHandQty = value;
        NotifyPropertyChanged("SourceOnHandQty");
      }
    }

    private bool _transferFrom;
    public bool TransferFrom
    {
      get { return _transferFrom; }
      set { 
        _transferFrom = value;
        NotifyPropertyChanged("TransferFrom");
      }
    }

    private decimal _qtyToTransfer;
    public decimal QtyToTransfer
    {
      get { return _qtyToTransfer; }
      set
      {
        _qtyToTransfer = value;
        NotifyPropertyChanged("QtyToTransfer");
      }
    }

    private int _min;
    public int Min
    {
      get
      {
        return _min;
      }
      set
      {
        _min = value;
        NotifyPropertyChanged("Min");
      }
    }

    /// <summary>
    /// Computed on each read: on-hand 20, Min 5 and QtyRequested 8 give 7; on-hand 10 gives -3, so
    /// the result can be negative. None of the setters here notify for SurplusQty.
    /// </summary>
    public decimal SurplusQty { get { return SourceOnHandQty - Min - QtyRequested; } }
  }
}
