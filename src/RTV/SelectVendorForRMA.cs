/*
 * Lists, in name order, each vendor that has defective stock in the current company and inventory
 * group, and hands the chosen one back through Vendor on OK or a double-click.
 */
using EntityServices.DTO;
using EntityServices.ViewModels;
using DevExpress.XtraEditors;
using EntityServices.Services;
using System;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.RTV
{
    /// <summary>
    /// Asks for one of the vendors that defective items in this store can go back to.
    /// </summary>
    public partial class SelectVendorForRMA : XtraForm
    {
        public SelectVendorForRMA()
        {
            InitializeComponent();
        }

        public VendorWithDefectiveViewModel Vendor { get; private set; }

        private void SelectVendorForRMA_Load(object sender, EventArgs e)
        {
            try
            {
                using (viewDefectiveQtyByVendorService service = new viewDefectiveQtyByVendorService())
                {
                    viewDefectiveQtyVendorSearchDTO dto = new viewDefectiveQtyVendorSearchDTO();
                    dto.CompanyCode = GlobalPM.Instance.CompanyCode;
                    dto.InvGroupId = GlobalPM.Instance.InvGroupId;
                    dto.MinQuantity = 1;
                    // The search can return several rows per vendor. Grouping by VendorId yields
                    // one entry per vendor, named from its first row, so three rows for vendor 12
                    // become one entry.
                    listItems.DataSource = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel)
                        .GroupBy(v => v.VendorId)
                        .Select(g => new VendorWithDefectiveViewModel { VendorId = g.Key, VendorName = g.First().VendorName })
                        .OrderBy(v => v.VendorName).ToList();
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and shown, and the list stays unbound, so OK
                // can only report that nothing is selected.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (listItems.SelectedItem == null)
            {
                XtraMessageBox.Show("Please make a selection.");
                return;
            }
            // Setting DialogResult closes the modal dialog. Vendor stays null unless this line
            // ran.
            Vendor = (VendorWithDefectiveViewModel)listItems.SelectedItem;
            DialogResult = DialogResult.OK;
        }
    }
}
