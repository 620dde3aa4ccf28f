/*
 * Sends one Api2Cart method call, named in the text box, for the current company and prints the
 * raw answer. The click handler finds the company's Api2Cart provider record, builds a connector
 * from its access and merchant ids, and writes either the result or the exception message to the
 * memo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using EntityServices.Api2Cart;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace HeadOffice2_5.Web.Api2Cart_Forms
{
    public partial class Api2CartTestForm : XtraForm
    {
        public Api2CartTestForm()
        {
            InitializeComponent();
        }

        // Calls the method with the company's Api2Cart keys and shows the answer, or the error.
        private void btnCall_Click(object sender, EventArgs e)
        {
            try
            {
                var query = new RdbQuery(typeof(WebStoreProvider));
                query.AddClause(WebStoreProvider.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                query.AddClause(WebStoreProvider.NameEntityColumn, EntityQueryOp.EQ, "Api2Cart");
                // The first provider that matches both the company code and the name "Api2Cart" is
                // used, and any others are ignored.
                var provider = GlobalPM.Instance.PersistenceManager.GetEntities<WebStoreProvider>(query, GlobalPM.Instance.GetQueryStrategy()).FirstOrDefault();
                if (provider == null)
                {
                    memoResult.Text = "No Api2Cart web store provider is set up.";
                    return;
                }
                var api = new a2cSimpleConnector(provider.AccessId, provider.MerchantId);
                // The method text is trimmed and sent with no parameters; a null answer leaves the
                // memo empty.
                memoResult.Text = api.Call(txtMethod.Text.Trim(), new List<KeyValuePair<string, string>>())?.ToString();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                memoResult.Text = ex.Message;
            }
        }
    }
}
