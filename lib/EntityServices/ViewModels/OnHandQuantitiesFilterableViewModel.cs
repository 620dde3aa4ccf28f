using System;
using System.Collections.Generic;
using System.Linq;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class OnHandQuantitiesFilterableViewModel : BaseViewModel
    {
        public List<StyleViewModel> Styles { get => GetList<List<StyleViewModel>>(); set => Set(value); }

        // The company's quantities in every store of the products (of the product's style when one is named), read afresh; answers when they were read.
        public DateTime? FetchStyleData(long productId, long companyCode, DateTime? lastFetch = null)
        {
            var pm = PersistenceManager.DefaultManager;
            var rows = productId == 0
                ? EntityTools.Find<viewInvStoreQty>(pm, QueryStrategy.DataSourceOnly, null, null, ("CompanyCode", companyCode))
                : EntityTools.Find<viewInvStoreQty>(pm, QueryStrategy.DataSourceOnly, null, null, ("CompanyCode", companyCode), ("Sku", EntityTools.Find<viewInvStoreQty>(pm, QueryStrategy.Normal, null, null, ("ProductId", productId)).Select(r => r.Sku).Distinct().ToList()));
            Styles = rows.Select(r => new StyleViewModel(r)).ToList();
            return DateTime.Now;
        }
    }
}
