/*
 * Loads the RMA document list for one company with each document's vendor name filled in.
 * GetRMADocs first reads every vendor lookup row into an id-to-name dictionary, then searches the
 * lightweight RMA documents by company code and wraps each one, attaching the vendor name where
 * the id is known. The vendor query uses the global persistence manager while the RMA search uses
 * the manager passed in; both use the given strategy and logging settings. SelectedRMA is set from
 * outside and this code does not reset it when the list reloads.
 */
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
  public class ViewRMADocumentViewModel : BaseViewModel
  {
    private ObservableCollection<RMADocLiteViewModel> _rmaDocs;
    public ObservableCollection<RMADocLiteViewModel> RMADocs
    {
      get { return _rmaDocs; }
      set
      {
        _rmaDocs = value;
        NotifyPropertyChanged("RMADocs");
      }
    }

    private RMADocLiteViewModel _selectedRMA;
    public RMADocLiteViewModel SelectedRMA
    {
      get { return _selectedRMA; }
      set
      {
        _selectedRMA = value;
        NotifyPropertyChanged("SelectedRMA");
      }
    }

    public ViewRMADocumentViewModel()
    {
      RMADocs = new ObservableCollection<RMADocLiteViewModel>(); 
    }

    public void GetRMADocs(PersistenceManager manager, long companyCode, QueryStrategy strategy, RT2_5.Models.Interfaces.ILoggingService loggingService, string loggingLevel)
    {
      // Cleared before loading, so an exception from either query leaves the list empty.
      RMADocs.Clear();
      Dictionary<long, string> vendors = new Dictionary<long, string>();
      using (viewVendorLookupService vendorLoookupService = new viewVendorLookupService())
      {
        RdbQuery q = new RdbQuery(typeof(viewVendorLookup));
        EntityList<viewVendorLookup> venList = vendorLoookupService.ToEntityList(GlobalPM.Instance.PersistenceManager, loggingService, q, strategy, loggingLevel);
        // ToDictionary throws if two lookup rows share a VendorId, ending the load before any
        // document is added.
        vendors = venList.ToDictionary(x => x.VendorId, y => y.Name);
      }
      using (viewRMADocsLiteService rmaService = new viewRMADocsLiteService())
      {
        viewRMADocsLiteSearchDTO dto = new viewRMADocsLiteSearchDTO();
        // Only the company code is set on the search object, so the remaining criteria are left as
        // the search object's defaults.
        dto.CompanyCode = companyCode;
        EntityList<viewRMADocsLite> rmaList = rmaService.SearchBy(manager, dto, loggingService, strategy, loggingLevel);
        foreach (var item in rmaList?.ToList())
        {
          RMADocLiteViewModel vm = new RMADocLiteViewModel(item);
          // A document whose vendor id is absent from the lookup keeps whatever VendorName its
          // constructor gave it.
          if (vendors.ContainsKey(vm.VendorId))
          {
            vm.VendorName = vendors[vm.VendorId];
          }
          RMADocs.Add(vm);
        }
      }
    }
  }
}
