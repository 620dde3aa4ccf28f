using System.Collections.ObjectModel;

namespace EntityServices.ViewModels
{
    // A page of a speed menu and its tiles; a page made here and not saved yet is new. Each page
    // gets its own PageGuid, by which the menu screen finds the page that its page dialog returns.
    public class SpeedMenuPageViewModel : BaseViewModel
    {
        public SpeedMenuPageViewModel()
        {
            IsNew = true;
            PageGuid = System.Guid.NewGuid().ToString();
        }
        public int Cols { get => Get<int>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        public bool MarkedForDeletion { get => Get<bool>(); set => Set(value); }
        public string PageGuid { get => Get<string>(); set => Set(value); }
        public ObservableCollection<SpeedMenuPageItemViewModel> PageItems { get => GetList<ObservableCollection<SpeedMenuPageItemViewModel>>(); set => Set(value); }
        public string PageName { get => Get<string>(); set => Set(value); }
        public int Rows { get => Get<int>(); set => Set(value); }
    }
}
