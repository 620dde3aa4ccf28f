/*
 * A bindable id and name pair for a tile size. Both setters notify, and a new instance starts with
 * Id 0 and Name null.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels
{
    public class TileSizeViewModel : BaseViewModel
    {
        private string _name;
        private int _id;


        public TileSizeViewModel()
        {
        }

        public int Id { get=>_id; set { _id = value; NotifyPropertyChanged("Id"); } }
        public string Name { get=>_name; set { _name = value; NotifyPropertyChanged("Name"); } }
    }
}
