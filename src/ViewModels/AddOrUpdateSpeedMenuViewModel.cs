/*
 * Gives add and edit screens a speed menu view model type. The copying constructor hands the given
 * menu and true to the base.
 */
using EntityServices.ViewModels;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.ViewModels
{
    public class AddOrUpdateSpeedMenuViewModel : SpeedMenuViewModel
    {
        public AddOrUpdateSpeedMenuViewModel()
        {

        }
        public AddOrUpdateSpeedMenuViewModel(SpeedMenuViewModel speedMenu) : base(speedMenu, true)
        {
        }
    }
}
