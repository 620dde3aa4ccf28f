/*
 * Pairs a store name with a numeric display order and a show flag, the flag being kept in Selected
 * from the base view model.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels
{
    public class InvGroupDisplayOrderViewModel : BaseViewModel
    {
        private string _storeName;
        private int _order;
        public InvGroupDisplayOrderViewModel() { }
        /// <summary>
        /// The show argument is stored in Selected; the parameterless constructor leaves StoreName
        /// null and Order at 0.
        /// </summary>
        public InvGroupDisplayOrderViewModel(string name, int order, bool show)
        {
            StoreName = name;
            Order = order;
            Selected = show;
        }

        public string StoreName
        {
            get => _storeName;
            set
            {
                _storeName = value;
                NotifyPropertyChanged("StoreName");
            }
        }

        public int Order
        {
            get => _order;
            set
            {
                _order = value;
                NotifyPropertyChanged("Order");
            }
        }
    }
}
