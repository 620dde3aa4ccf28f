using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class SpeedMenuPageViewModel : BaseViewModel
    {
        public ObservableCollection<SpeedMenuPageItemViewModel> PageItems { get => GetList<ObservableCollection<SpeedMenuPageItemViewModel>>(); set => Set(value); }
        public string PageName { get => Get<string>(); set => Set(value); }
        public int Cols { get => Get<int>(); set => Set(value); }
        public int Rows { get => Get<int>(); set => Set(value); }
        public string PageGuid { get => Get<string>(); set => Set(value); }
    }
}
