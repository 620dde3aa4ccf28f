/*
 * Extends the six-store wrapper with a seventh store slot: original quantity, current quantity,
 * inventory group id and store name. Each setter assigns its field and then calls
 * NotifyPropertyChanged with the literal property name, with no comparison against the old value,
 * so repeated identical assignments still notify.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels.Sandbox
{
  public class SevenStoreWrapperViewModel : SixStoreWrapperViewModel
  {
    /// <summary>
    /// Only chains to the base constructor; the seventh-store fields begin at 0, 0, 0 and null.
    /// </summary>
    public SevenStoreWrapperViewModel() : base()
    {
    }

    private int _seventhStoreOrigQty;
    public int SeventhStoreOrigQty
    {
      get { return _seventhStoreOrigQty; }
      set
      {
        _seventhStoreOrigQty = value;
        // The literal must stay equal to the property name or listeners bound to it see no change.
        this.NotifyPropertyChanged("SeventhStoreOrigQty");
      }
    }

    private int _seventhStoreQty;
    public int SeventhStoreQty
    {
      get { return _seventhStoreQty; }
      set
      {
        _seventhStoreQty = value;
        this.NotifyPropertyChanged("SeventhStoreQty");
      }
    }

    private long _seventhInvGroupId;
    public long SeventhInvGroupId
    {
      get { return _seventhInvGroupId; }
      set
      {
        _seventhInvGroupId = value;
        this.NotifyPropertyChanged("SeventhInvGroupId");
      }
    }

    private string _seventhStoreName;
    public string SeventhStoreName
    {
      get { return _seventhStoreName; }
      set
      {
        _seventhStoreName = value;
        this.NotifyPropertyChanged("SeventhStoreName");
      }
    }
  }
}
