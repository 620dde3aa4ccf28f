/*
 * A container for the items of a style matrix. The constructor starts Styles as an empty
 * collection, and Styles is a plain auto-property, so replacing it raises no notification.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections.ObjectModel;

namespace HeadOffice2_5.ViewModels
{
    public class StyleMatrixViewModel : BaseViewModel
    {
        public StyleMatrixViewModel()
        {
            this.Styles = new ObservableCollection<StyleMatrixItemViewModel>();
        }

        public ObservableCollection<StyleMatrixItemViewModel> Styles { get; set; }
    }
}
