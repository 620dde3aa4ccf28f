/*
 * Adds a fourth store slot on top of the three-store wrapper and is the base that the five- to
 * nine-store wrappers derive from in turn. It holds an original quantity, a current quantity, an
 * inventory group id and a name. Each setter writes its field and then calls NotifyPropertyChanged
 * with the property's name, whether or not the value changed.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels.Sandbox
{
  public class FourStoreWrapperViewModel : ThreeStoreWrapperViewModel
  {
    /// <summary>
    /// Only chains to the base constructor; the fourth-store fields start at 0, 0, 0 and null.
    /// </summary>
    public FourStoreWrapperViewModel() : base()
    {
    }
    private int _fourthStoreOrigQty;
    public int FourthStoreOrigQty
    {
      get { return _fourthStoreOrigQty; }
      set
      {
        _fourthStoreOrigQty = value;
        this.NotifyPropertyChanged("FourthStoreOrigQty");
      }
    }

    private int _fourthStoreQty;
    public int FourthStoreQty
    {
      get { return _fourthStoreQty; }
      set
      {
        _fourthStoreQty = value;
        this.NotifyPropertyChanged("FourthStoreQty");
      }
    }

    private long _fourthInvGroupId;
    public long FourthInvGroupId
    {
      get { return _fourthInvGroupId; }
      set
      {
        _fourthInvGroupId = value;
        this.NotifyPropertyChanged("FourthInvGroupId");
      }
    }

    /// <summary>
    /// The backing field's spelling differs from the property, but the notification at the setter
    /// uses the property name FourthStoreName.
    /// </summary>
    private string _fourthtStoreName;
    public string FourthStoreName
    {
      get { return _fourthtStoreName; }
      set
      {
        _fourthtStoreName = value;
        this.NotifyPropertyChanged("FourthStoreName");
      }
    }

  }
}
