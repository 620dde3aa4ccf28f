/*
 * Loads the product list into the grid through the view model at construction. Save takes the
 * focused product and the spin quantity, then finds or creates the store quantity row for that
 * product in the current inventory group. It adds an audit record, moves the counts, and adds
 * defective items, then saves everything in one batch. On success it clears cached quantities and
 * closes with OK; otherwise it shows a message and stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.RTV
{
    /// <summary>
    /// Marks units of a product in this store as defective: they leave the on-hand count for the
    /// defective count, with an audit row and one defective entry per unit (one for a UOM product).
    /// </summary>
    public partial class AddDefectiveProduct : XtraForm
    {
        private readonly AddDefectiveProductViewModel _vm = new AddDefectiveProductViewModel();

        public AddDefectiveProduct()
        {
            InitializeComponent();
            _vm.GetProducts();
            bindingSource1.DataSource = _vm.Products;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var quantity = spinQuantity.Value;
            // Rejects the save when no product row is focused or the quantity is zero or negative.
            if (!(gridView1.GetFocusedRow() is ProductViewModel product) || quantity <= 0)
            {
                XtraMessageBox.Show("Please choose a product and a quantity.");
                return;
            }
            var g = GlobalPM.Instance;
            try
            {
                var entities = new EntityList<Entity>();
                InvStoreQty hold;
                // The lookup reads the data source first; if no row exists, one is created, so
                // hold is never null past this point.
                using (var service = new InvStoreQtyService())
                    hold = service.GetByProductIdListStore(g.PersistenceManager, new[] { product.ProductId }, g.InvGroupId, LoggingService.Instance, QueryStrategy.DataSourceThenCache, g.LoggingLevel).FirstOrDefault()
                        ?? InvStoreQtyUtil.CreateStoreQuantity(g.PersistenceManager, g.CompanyCode, g.InvGroupId, product.ProductId, product.SkuExtended, 0, 0, LoggingService.Instance, g.ExCoreInfo);
                var comment = txtComment.Text;
                if (product.IsUOM)
                {
                    // The audit record is built before the counts change, so it receives the
                    // on-hand UOM quantity from before the move.
                    entities.Add(EntityTools.CreateUOMQuantityAuditRecord(g.PersistenceManager, g.CompanyCode, g.InvGroupId, hold.Id, product.ProductId, g.Workstation.WorkstationId, g.Employee.EmployeeId, null, quantity, hold.UOMStoreQty, false,
                        (long)AdjustmentReason.Transfer, (long)InventoryItemPointOfOrigin.InventoryAdjustment, "Add Defective", product.AverageCost, product.CatalogPrice, LoggingService.Instance, g.LoggingLevel));
                    // A UOM quantity is moved whole, decimals included, and a single defective
                    // entry carries it in UOMQty.
                    hold.UOMStoreQty -= quantity;
                    hold.UOMDefectiveQty += quantity;
                    var item = DefectiveItem.Create(g.PersistenceManager, g.Employee.EmployeeId, g.InvGroupId, product.ProductId, comment, LoggingService.Instance, g.ExCoreInfo);
                    item.UOMQty = quantity;
                    entities.Add(item);
                }
                else
                {
                    // The quantity is truncated to int. For example, 2.7 records and moves 2 and
                    // creates two defective items. A value of 0.5 passes the check above but
                    // becomes 0, so nothing moves.
                    entities.Add(EntityTools.CreateQuantityAuditRecord(g.PersistenceManager, g.CompanyCode, g.InvGroupId, hold.Id, product.ProductId, g.Workstation.WorkstationId, g.Employee.EmployeeId, null, (int)quantity, hold.StoreQuantity, false,
                        (long)AdjustmentReason.Transfer, (long)InventoryItemPointOfOrigin.InventoryAdjustment, "Add Defective", product.AverageCost, product.CatalogPrice, LoggingService.Instance, g.LoggingLevel));
                    hold.StoreQuantity -= (int)quantity;
                    hold.DeffectiveQuantity += (int)quantity;
                    for (var i = 0; i < (int)quantity; i++)
                        entities.Add(DefectiveItem.Create(g.PersistenceManager, g.Employee.EmployeeId, g.InvGroupId, product.ProductId, comment, LoggingService.Instance, g.ExCoreInfo));
                }
                // Hold is added to the same batch, so a new or changed store quantity is saved
                // together with its audit and defective rows.
                entities.Add(hold);
                var result = g.SaveEntitesSafely(entities, LoggingService.Instance, g.LoggingLevel);
                // Success here means a save result exists and carries no exception.
                if (result.SaveResult != null && result.SaveResult.Exception == null)
                {
                    // Runs only after a successful save, so cached counts are dropped only once
                    // the move is stored.
                    g.RemoveQuantitiesFromCache();
                    DialogResult = DialogResult.OK;
                }
                else XtraMessageBox.Show("Issue saving the defective product.");
            }
            catch (Exception ex)
            {
                // The exception is logged and its message shown, and the dialog stays open for
                // another try.
                LoggingService.Instance.LogException(ex, g.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
