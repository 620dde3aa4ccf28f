/*
 * Offers two tiles, each running one query service and reporting how many rows came back as the
 * number of item quantities updated. Both handlers pass the same global persistence manager, query
 * strategy and logging level. Each logs a failure instead of showing it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntityServices;
using EntityServices.Services;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT_CoreUi;
using IdeaBlade.Persistence;

namespace HeadOffice2_5.Technician
{
    public partial class UOMItemMaintenanceForm : DevExpress.XtraEditors.XtraForm
    {
        public UOMItemMaintenanceForm()
        {
            InitializeComponent();
        }

        private void tileUOMQty_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                using (var _service = new procUOMItemNonUOMQtyService())
                {
                    // The count shown is just the number of rows this search returns; a null
                    // result is reported as 0.
                    EntityList<procUOMItemNonUOMQty> results = _service.SearchBy(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    XtraMessageBox.Show($"{(results != null ? results.Count() : 0)} Item Qtys Updated.");
                }
            }catch(Exception ex)
            {
                // Failures go only to the log, so the user gets no message when a search throws.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void tileNonUOMQty_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                using (var _service = new procNonUOMItemUOMQtyService())
                {
                    EntityList<procNonUOMItemUOMQty> results = _service.SearchBy(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // Same flow as the UOM tile, with the non-UOM service and entity type.
                    XtraMessageBox.Show($"{(results != null ? results.Count() : 0)} Item Qtys Updated.");
                }
            }catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
    }
}
