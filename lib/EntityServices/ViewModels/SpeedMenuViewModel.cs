using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SpeedMenuViewModel : BaseViewModel
    {
        public SpeedMenuViewModel(SpeedMenu speedMenu)
        {
            DisplayName = speedMenu.DisplayName;
            Inactive = speedMenu.Inactive;
            Id = speedMenu.Id;
            Rows = speedMenu.Rows;
            PageName = speedMenu.PageName;
            Cols = speedMenu.Cols;
        }
        public string DisplayName { get => Get<string>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string Rows { get => Get<string>(); set => Set(value); }
        public string PageName { get => Get<string>(); set => Set(value); }
        public string Cols { get => Get<string>(); set => Set(value); }
    }
}
