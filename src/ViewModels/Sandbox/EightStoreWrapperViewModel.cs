/*
 * Extends the seven-store wrapper with a slot for an eighth store, holding an original quantity, a
 * current quantity, an inventory group id and a store name. Each setter stores the value and then
 * calls NotifyPropertyChanged, with no check for an unchanged value, so every assignment notifies.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels.Sandbox
{
  public class EightStoreWrapperViewModel : SevenStoreWrapperViewModel
  {
    /// <summary>
    /// Only chains to the base constructor, so the eighth-store values start at 0, 0, 0 and null.
    /// </summary>
    public EightStoreWrapperViewModel() : base()
    {
    }

    private int _eighthStoreOrigQty;
    public int EighthStoreOrigQty
    {
      get { return _eighthStoreOrigQty; }
      set
      {
        _eighthStoreOrigQty = value;
        // The string passed must match the property name exactly, or listeners bound to
        // EighthStoreOrigQty get no update.
        this.NotifyPropertyChanged("EighthStoreOrigQty");
      }
    }

    private int _eighthStoreQty;
    public int EighthStoreQty
    {
      get { return _eighthStoreQty; }
      set
      {
        _eighthStoreQty = value;
        this.NotifyPropertyChanged("EighthStoreQty");
      }
    }

    private long _eighthInvGroupId;
    public long EighthInvGroupId
    {
      get { return _eighthInvGroupId; }
      set
      {
        _eighthInvGroupId = value;
        this.NotifyPropertyChanged("EighthInvGroupId");
      }
    }

    private string _eighthStoreName;
    public string EighthStoreName
    {
      get { return _eighthStoreName; }
      set
      {
        _eighthStoreName = value;
        this.NotifyPropertyChanged("EighthStoreName");
      }
    }
  }
}
