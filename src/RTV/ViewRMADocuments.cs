/*
 * Shows the company's RMA documents in a read-only grid bound once to the view model's collection.
 * The documents load on construction and again on Refresh. Main Menu asks the host to switch to
 * the home screen.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using HeadOffice2_5.ViewModels;
using System;

namespace HeadOffice2_5.RTV
{
    public partial class ViewRMADocuments : XtraUserControl
    {
        /// <summary>
        /// The empty default delegate lets the event be raised when nothing has subscribed.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        private readonly ViewRMADocumentViewModel _vm = new ViewRMADocumentViewModel();

        public ViewRMADocuments()
        {
            InitializeComponent();
            gridRMADocs.DataSource = _vm.RMADocs;
            LoadRMADocs();
        }

        private void LoadRMADocs()
        {
            var g = GlobalPM.Instance;
            _vm.GetRMADocs(g.PersistenceManager, g.CompanyCode, g.GetQueryStrategy(), LoggingService.Instance, g.LoggingLevel);
            gvRMADocs.RefreshData();
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            SendMessage(ScreenChangeEnum.Home, null);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadRMADocs();
        }
    }
}
