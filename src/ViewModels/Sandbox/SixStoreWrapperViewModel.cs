/*
 * Extends the five-store wrapper with a sixth store slot: original quantity, current quantity,
 * inventory group id and store name. Each setter assigns the field and then calls
 * NotifyPropertyChanged with the property's name, on every assignment even when the value is
 * unchanged.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels.Sandbox
{
  public class SixStoreWrapperViewModel : FiveStoreWrapperViewModel
  {
    /// <summary>
    /// Only chains to the base constructor; the sixth-store values stay 0, 0, 0 and null until set.
    /// </summary>
    public SixStoreWrapperViewModel() : base()
    {
    }

    private int _sixthStoreOrigQty;
    public int SixthStoreOrigQty
    {
      get { return _sixthStoreOrigQty; }
      set
      {
        _sixthStoreOrigQty = value;
        // Renaming the property requires changing this literal too, or bindings stop being
        // notified.
        this.NotifyPropertyChanged("SixthStoreOrigQty");
      }
    }

    private int _sixthStoreQty;
    public int SixthStoreQty
    {
      get { return _sixthStoreQty; }
      set
      {
        _sixthStoreQty = value;
        this.NotifyPropertyChanged("SixthStoreQty");
      }
    }

    private long _sixthInvGroupId;
    public long SixthInvGroupId
    {
      get { return _sixthInvGroupId; }
      set
      {
        _sixthInvGroupId = value;
        this.NotifyPropertyChanged("SixthInvGroupId");
      }
    }

    private string _sixthStoreName;
    public string SixthStoreName
    {
      get { return _sixthStoreName; }
      set
      {
        _sixthStoreName = value;
        this.NotifyPropertyChanged("SixthStoreName");
      }
    }

  }
}
