/*
 * Declares a product view model whose empty constructor adds nothing, so all its behaviour comes
 * from ProductBaseViewModel.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using HeadOffice2_5.Configuration;

namespace HeadOffice2_5.ViewModels
{
    public class BulkProductViewModel : ProductBaseViewModel
    {

        public BulkProductViewModel()
        {
           

        }
    }
}
