/*
 * Extends the four-store wrapper with a fifth store slot: original quantity, current quantity,
 * inventory group id and store name. Each setter writes its field and then calls
 * NotifyPropertyChanged with the property's own name, on every assignment, including one that
 * repeats the current value.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels.Sandbox
{
  public class FiveStoreWrapperViewModel : FourStoreWrapperViewModel
  {
    /// <summary>
    /// Only chains to the base constructor; the fifth-store fields keep their defaults (0, 0, 0,
    /// null) until set.
    /// </summary>
    public FiveStoreWrapperViewModel() : base()
    {
    }

    private int _fifthStoreOrigQty;
    public int FifthStoreOrigQty
    {
      get { return _fifthStoreOrigQty; }
      set
      {

        _fifthStoreOrigQty = value;
        // Keep this string equal to the property name when renaming, or bindings stop refreshing.
        this.NotifyPropertyChanged("FifthStoreOrigQty");
      }
    }

    private int _fifthStoreQty;
    public int FifthStoreQty
    {
      get { return _fifthStoreQty; }
      set
      {
        _fifthStoreQty = value;
        this.NotifyPropertyChanged("FifthStoreQty");
      }
    }

    private long _fifthInvGroupId;
    public long FifthInvGroupId
    {
      get { return _fifthInvGroupId; }
      set
      {
        _fifthInvGroupId = value;
        this.NotifyPropertyChanged("FifthInvGroupId");
      }
    }

    private string _fifthStoreName;
    public string FifthStoreName
    {
      get { return _fifthStoreName; }
      set
      {
        _fifthStoreName = value;
        this.NotifyPropertyChanged("FifthStoreName");
      }
    }
  }
}
