using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SpeedMenuViewModel : BaseViewModel
    {
        public SpeedMenuViewModel(SpeedMenu speedMenu)
        {
            Cols = speedMenu.Cols;
            DisplayName = speedMenu.DisplayName;
            Id = speedMenu.Id;
            Inactive = speedMenu.Inactive;
            PageName = speedMenu.PageName;
            Rows = speedMenu.Rows;
        }
        public SpeedMenuViewModel(SpeedMenuViewModel other, bool isNew)
        {
            Cols = other.Cols;
            DisplayName = other.DisplayName;
            Id = other.Id;
            Inactive = other.Inactive;
            PageName = other.PageName;
            Rows = other.Rows;
        }
        public string Cols { get => Get<string>(); set => Set(value); }
        public string DisplayName { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public string PageName { get => Get<string>(); set => Set(value); }
        public string Rows { get => Get<string>(); set => Set(value); }
    }
}
