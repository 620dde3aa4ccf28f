using EntityServices.Services;
using EntityServices.ViewModels;
using RT_CoreUi.Forms;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.Prompts
{
    /// <summary>
    /// The catalog search for the signed-in company, several products at a time; SelectedProducts
    /// gives the ones picked as product rows.
    /// </summary>
    public class SearchProductsPagedForm : SearchProductCatalogFlexible
    {
        public SearchProductsPagedForm()
            : base(GlobalPM.Instance.CompanyCode, null, GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, true)
        {
        }

        public new List<ProductViewModel> SelectedProducts => base.SelectedProducts.Select(p => new ProductViewModel(p)).ToList();
    }
}
