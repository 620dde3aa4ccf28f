using EntityServices.ViewModels;
using System.Collections.ObjectModel;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// Holds the defective stock lines, one per product, that are donated to charity under one RMA number.
    /// </summary>
    public class CreateCharityRMAViewModel : BaseViewModel
    {
        private ObservableCollection<SpecifyDefectiveQtyViewModel> _defective = new ObservableCollection<SpecifyDefectiveQtyViewModel>();
        private string _rmaSequenceNumber;

        public ObservableCollection<SpecifyDefectiveQtyViewModel> Defective
        {
            get { return _defective; }
            set
            {
                _defective = value;
                NotifyPropertyChanged("Defective");
            }
        }
        public string RMASequenceNumber
        {
            get { return _rmaSequenceNumber; }
            set
            {
                _rmaSequenceNumber = value;
                NotifyPropertyChanged("RMASequenceNumber");
            }
        }
    }
}
