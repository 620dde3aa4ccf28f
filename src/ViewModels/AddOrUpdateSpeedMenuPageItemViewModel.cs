/*
 * Extends a speed menu page item view model for an add or edit screen by giving it a fixed list of
 * four tile sizes to choose from. The constructor copies the given item through the base class and
 * then fills TileSizes.
 */
using EntityServices.ViewModels;
using System.Collections.ObjectModel;

namespace HeadOffice2_5.ViewModels
{
    public class AddOrUpdateSpeedMenuPageItemViewModel : SpeedMenuPageItemViewModel
    {
        private ObservableCollection<TileSizeViewModel> _tileSizes;
        /// <summary>
        /// Returns a fresh collection on every call, holding ids 1 to 4 in the order Small, Medium,
        /// Wide and Large. Ids and names are fixed here rather than read from storage.
        /// </summary>
        private ObservableCollection<TileSizeViewModel> BuildTileSizes()
        {
            var res = new ObservableCollection<TileSizeViewModel>();
                res.Add(new TileSizeViewModel()
                {
                    Id = 1,
                    Name = "Small"
                });
                res.Add(new TileSizeViewModel()
                {
                    Id = 2,
                    Name = "Medium"
                });
                res.Add(new TileSizeViewModel()
                {
                    Id = 3,
                    Name = "Wide"
                });
                res.Add(new TileSizeViewModel()
                {
                    Id = 4,
                    Name = "Large"
                });
            return res;
        }
        public AddOrUpdateSpeedMenuPageItemViewModel(SpeedMenuPageItemViewModel vm) : base(vm)
        {
            // Assigning through the property raises a TileSizes change notification, so views
            // bound after construction still see the list.
            TileSizes = BuildTileSizes();
        }

        public ObservableCollection<TileSizeViewModel> TileSizes {
            get => _tileSizes; set
            {
                _tileSizes = value;
                NotifyPropertyChanged("TileSizes");
            }
        }
    }
}
