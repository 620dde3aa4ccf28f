/*
 * Adds second-store data to OneStoreWrapperViewModel: an original quantity, a current quantity, an
 * inventory group id and a name. Each one sits behind a property whose setter stores the value and
 * then calls NotifyPropertyChanged with that property's name. ThreeStoreWrapperViewModel derives
 * from this class.
 */
namespace HeadOffice2_5.ViewModels.Sandbox
{
    public class TwoStoreWrapperViewModel : OneStoreWrapperViewModel
    {
        private int _secondStoreOrigQty;
        private int _secondStoreQty;
        private long _secondInvGroupId;
        private string _secondStoreName;

        /// <summary>
        /// Unlike the base class, this class has no constructor taking an order, so Order stays 0
        /// until it is assigned through its property.
        /// </summary>
        public TwoStoreWrapperViewModel()
        {

        }

        public int SecondStoreOrigQty
        {
            get
            {
                return _secondStoreOrigQty;
            }
            set
            {
                // Stored independently of SecondStoreQty; neither setter reads or adjusts the
                // other.
                _secondStoreOrigQty = value;
                NotifyPropertyChanged("SecondStoreOrigQty");
            }
        }

        public int SecondStoreQty
        {
            get
            {
                return _secondStoreQty;
            }
            set
            {
                _secondStoreQty = value;
                NotifyPropertyChanged("SecondStoreQty");
            }
        }

        public long SecondInvGroupId
        {
            get
            {
                return _secondInvGroupId;
            }
            set
            {
                _secondInvGroupId = value;
                NotifyPropertyChanged("SecondInvGroupId");
            }
        }

        public string SecondStoreName
        {
            get
            {
                return _secondStoreName;
            }
            set
            {
                _secondStoreName = value;
                NotifyPropertyChanged("SecondStoreName");
            }
        }
    }
}
