/*
 * A form that sets per-store minimum and maximum stock levels from a file of extended SKU, Min and
 * Max. The inventory group is fixed when the form is built. ImportFile looks up each SKU's product
 * and that product's quantity row for the group, creating the row when it is missing. It then sets
 * both limits and saves every touched row in one call. Unknown SKUs are listed and skipped.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.Imports
{
    public partial class StoreMinMaxImporter : XtraForm
    {
        /// <summary>
        /// The inventory group whose quantity rows are read, created and changed; it stays the same
        /// for the life of the form.
        /// </summary>
        private readonly long _invGroupId;

        /// <summary>
        /// One line of the min/max file, read by header name.
        /// </summary>
        public class MinMaxRecord
        {
            public string SkuExtended { get; set; }
            public decimal Min { get; set; }
            public decimal Max { get; set; }
        }

        public StoreMinMaxImporter(long invGroupId)
        {
            InitializeComponent();
            _invGroupId = invGroupId;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Filter = "CSV files (*.csv)|*.csv|Txt files (*.txt)|*.txt", RestoreDirectory = true })
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtFilePath.Text = dlg.FileName;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtFilePath.Text))
            {
                XtraMessageBox.Show("File Does Not Exist");
                return;
            }
            XtraMessageBox.Show($"{ImportFile(txtFilePath.Text)} store quantities saved.");
            DialogResult = DialogResult.OK;
        }

        // Sets the store's minimum and maximum of each SKU, making the store's quantity row where it has none.
        public int ImportFile(string path)
        {
            var gpm = GlobalPM.Instance;
            var list = new EntityList<Entity>();
            foreach (var r in FileUtilities.ParseFile<MinMaxRecord>(path, LoggingService.Instance, gpm.ExCoreInfo))
            {
                var product = EntityTools.GetProductBySkuExtended(gpm.PersistenceManager, gpm.GetQueryStrategy(), gpm.CompanyCode, r.SkuExtended);
                if (product == null || product.IsNullEntity)
                {
                    listBox1.Items.Add($"SKU {r.SkuExtended} WAS NOT FOUND!");
                    continue;
                }
                var qty = EntityTools.GetInvStoreQty(gpm.PersistenceManager, gpm.GetQueryStrategy(), product.Id, _invGroupId);
                if (qty == null || qty.IsNullEntity)
                    qty = InvStoreQtyUtil.CreateStoreQuantity(gpm.PersistenceManager, gpm.CompanyCode, _invGroupId, product.Id, product.SkuExtended, r.Min, r.Max, LoggingService.Instance, gpm.ExCoreInfo);
                qty.Min = r.Min;
                qty.Max = r.Max;
                list.Add(qty);
                listBox1.Items.Add($"Updated: {r.SkuExtended} Min {r.Min} Max {r.Max}");
            }
            var result = gpm.SaveEntitesSafely(list, LoggingService.Instance, gpm.LoggingLevel);
            // Returns the number of rows queued when the save result is a Save, and zero for any
            // other result or a null one.
            return result?.SaveResult?.SaveOperation == SaveOperation.Save ? list.Count : 0;
        }
    }
}
