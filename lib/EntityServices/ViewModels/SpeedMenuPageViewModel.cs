using System.Collections.ObjectModel;

namespace EntityServices.ViewModels
{
    public class SpeedMenuPageViewModel : BaseViewModel
    {
        public int Cols { get => Get<int>(); set => Set(value); }
        public string PageGuid { get => Get<string>(); set => Set(value); }
        public ObservableCollection<SpeedMenuPageItemViewModel> PageItems { get => GetList<ObservableCollection<SpeedMenuPageItemViewModel>>(); set => Set(value); }
        public string PageName { get => Get<string>(); set => Set(value); }
        public int Rows { get => Get<int>(); set => Set(value); }
    }
}
