/*
 * Adds a third store's original quantity, current quantity, inventory group id and name to the row
 * inherited from TwoStoreWrapperViewModel. An instance therefore carries the first, second and
 * third store fields. Each setter stores its value and then calls NotifyPropertyChanged with the
 * property's name, whether or not the value changed.
 */
namespace HeadOffice2_5.ViewModels.Sandbox
{
    public class ThreeStoreWrapperViewModel : TwoStoreWrapperViewModel
    {
        private int _thirdStoreOrigQty;
        private int _thirdStoreQty;
        private long _thirdInvGroupId;
        private string _thirdtStoreName;

        /// <summary>
        /// Only a parameterless constructor exists here, so Order starts at 0 unless it is set
        /// through its property.
        /// </summary>
        public ThreeStoreWrapperViewModel()
        {

        }

        public int ThirdStoreOrigQty
        {
            get
            {
                return _thirdStoreOrigQty;
            }
            set
            {
                _thirdStoreOrigQty = value;
                NotifyPropertyChanged("ThirdStoreOrigQty");
            }
        }

        public int ThirdStoreQty
        {
            get
            {
                return _thirdStoreQty;
            }
            set
            {
                _thirdStoreQty = value;
                NotifyPropertyChanged("ThirdStoreQty");
            }
        }

        public long ThirdInvGroupId
        {
            get
            {
                return _thirdInvGroupId;
            }
            set
            {
                _thirdInvGroupId = value;
                NotifyPropertyChanged("ThirdInvGroupId");
            }
        }

        public string ThirdStoreName
        {
            get
            {
                return _thirdtStoreName;
            }
            set
            {
                // The backing field is spelled _thirdtStoreName, but the notification carries the
                // public name ThirdStoreName rather than the field's spelling.
                _thirdtStoreName = value;
                NotifyPropertyChanged("ThirdStoreName");
            }
        }
    }
}
