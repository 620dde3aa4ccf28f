/*
 * Subclass of PurchaseOrderViewModel that adds no members; its parameterless constructor only
 * calls the base constructor.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using RT2_5.Models;
using IdeaBlade.Persistence;
using EntityServices.DTO;
using RT2_5.Models.Interfaces;
using IdeaBlade.Persistence.Rdb;
 

namespace HeadOffice2_5.ViewModels
{
    public class GeneratedPurchaseOrderViewModel : PurchaseOrderViewModel
    {
        public GeneratedPurchaseOrderViewModel() : base() { }
    }


}
