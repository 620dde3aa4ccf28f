/*
 * Adds a ninth store slot as the last level of the store-wrapper chain, so an instance carries the
 * per-store quantity, group id and name properties of every level it derives from. Each setter
 * writes its field and then calls NotifyPropertyChanged with the property's name, on every
 * assignment.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels.Sandbox
{
  public class NineStoreWrapperViewModel : EightStoreWrapperViewModel
  {
    /// <summary>
    /// Only chains to the base constructor; the ninth-store values start at 0, 0, 0 and null.
    /// </summary>
    public NineStoreWrapperViewModel() : base()
    {
    }

    private int _ninethStoreOrigQty;
    public int NinethStoreOrigQty
    {
      get { return _ninethStoreOrigQty; }
      set
      {
        _ninethStoreOrigQty = value;
        this.NotifyPropertyChanged("NinethStoreOrigQty");
      }
    }

    private int _ninethStoreQty;
    public int NinethStoreQty
    {
      get { return _ninethStoreQty; }
      set
      {
        _ninethStoreQty = value;
        this.NotifyPropertyChanged("NinethStoreQty");
      }
    }

    private long _ninethInvGroupId;
    public long NinethInvGroupId
    {
      get { return _ninethInvGroupId; }
      set
      {
        _ninethInvGroupId = value;
        this.NotifyPropertyChanged("NinethInvGroupId");
      }
    }

    /// <summary>
    /// Field spelling differs from the property; the notified name at the setter is
    /// NinethStoreName, matching the property as spelled.
    /// </summary>
    private string _ninethtStoreName;
    public string NinethStoreName
    {
      get { return _ninethtStoreName; }
      set
      {
        _ninethtStoreName = value;
        this.NotifyPropertyChanged("NinethStoreName");
      }
    }
  }
}
