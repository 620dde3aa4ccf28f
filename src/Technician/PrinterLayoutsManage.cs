/*
 * Loads every printer type and printer layout through the persistence services, wraps each entity
 * in a view model, and shows the layouts in a grid whose printer type column looks up names from
 * the type list. The constructor binds both lists to their binding sources before LoadData fills
 * them. entityList keeps the loaded entities plus any added with Add Layout. On save, view model
 * values are copied onto the entity with the same Id, added entities with no name are removed, and
 * the rest are saved. Closing sets Cancel without copying anything back.
 */
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EntityServices.Services;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using EntityServices.ViewModels;
using DevExpress.XtraGrid.Views.Base;
using RT2_5.Models.Interfaces;


namespace HeadOffice2_5.Technician
{
    public partial class PrinterLayoutsManage : DevExpress.XtraEditors.XtraForm
    {
        public PrinterLayoutsManage()
        {
            InitializeComponent();
            // The binding sources hold these exact list instances, and LoadData clears and refills
            // them rather than replacing them, so the bindings stay valid.
            bsPrinterLayouts.DataSource = _printerLayouts;
            bsPrinterTypes.DataSource = _printerTypes;
            LoadData();
        }




        /// <summary>
        /// Grid rows; on save each row is matched to an entity in entityList by Id.
        /// </summary>
        List<PrinterLayoutViewModel> _printerLayouts = new List<PrinterLayoutViewModel>();
        /// <summary>
        /// Replaced wholesale by LoadData, then grown by btnAddItem_Click; it is the only list that
        /// gets saved.
        /// </summary>
        EntityList<PrinterLayout> entityList = new EntityList<PrinterLayout>();

        private void LoadData()
        {
            using (PrinterTypeService _printerTypeService = new PrinterTypeService())
            {
                var query = new RdbQuery(typeof(PrinterType));
                var printerTypeEntities = _printerTypeService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                // Clearing first means a second LoadData call rebuilds the list instead of
                // appending duplicate rows.
                _printerTypes.Clear();
                foreach (var Entity in printerTypeEntities)
                {
                    _printerTypes.Add(new PrinterTypeViewModel(Entity));
                }
            }


            using (var _service = new PrinterLayoutService())
            {
                var query = new RdbQuery(typeof(PrinterLayout));
                entityList = _service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                _printerLayouts.Clear();
                foreach (var Entity in entityList)
                {
                    _printerLayouts.Add(new PrinterLayoutViewModel(Entity));
                }
            }
            // A plain List raises no change notifications, so the grid must be told to re-read it
            // after the lists are refilled.
            gvPrinterLayouts.RefreshData();
        }

        /// <summary>
        /// Although declared after the constructor, this field initializer runs before the
        /// constructor body, so the list exists when it is bound.
        /// </summary>
        List<PrinterTypeViewModel> _printerTypes = new List<PrinterTypeViewModel>();

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only the view models may have been edited, so cancelling leaves the entities
            // untouched.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSaveChanges_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var item in _printerLayouts)
                {
                    // A row with no entity of the same Id is skipped and its edits are not written
                    // anywhere.
                    var entity = entityList.Find(x => x.Id == item.Id);
                    if (entity != null)
                    {
                        entity.Name = item.Name;
                        entity.PrinterTypeId = item.PrinterTypeId;
                        entity.IsEnabled = item.IsEnabled;
                        entity.ShowSkuExt = item.ShowSkuExt;
                        entity.ShowDesc = item.ShowDesc;
                        entity.ShowDesc2 = item.ShowDesc2;
                        entity.ShowDesc3 = item.ShowDesc3;
                        entity.ShowDesc4 = item.ShowDesc4;
                        entity.ShowSize1 = item.ShowSize1;
                        entity.ShowSize2 = item.ShowSize2;
                        entity.ShowColor = item.ShowColor;
                        entity.ShowPoNotes1 = item.ShowPoNotes1;
                        entity.ShowPoNotes2 = item.ShowPoNotes2;

                    }
                }
                // Layouts added on this form but left with an empty or null Name are taken out of
                // the persistence manager so blank rows are not saved.
                var emptyEntitys = entityList.Where(x => x.RowState == DataRowState.Added && string.IsNullOrEmpty(x.Name)).ToList();
                if (emptyEntitys.Count > 0)
                    GlobalPM.Instance.PersistenceManager.RemoveEntities(emptyEntitys);

                var result = new EntityList<Entity>();
                result.AddRange(entityList);
                // Every loaded and added layout is passed to the save call, which receives a list
                // typed to the base Entity class.
                GlobalPM.Instance.SaveEntitesSafely(result, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // Setting DialogResult closes a form shown with ShowDialog.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown, and DialogResult is left unset so the
                // form stays open with the edits intact.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }



        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            var item = PrinterLayout.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            // When Create returns null, nothing is added.
            if (item != null)
            {
                item.IsUserLayout = true;
                // Defaults to the first loaded printer type, or 0 when no types were loaded.
                item.PrinterTypeId = _printerTypes.Count > 0 ? _printerTypes[0].Id : 0;
                entityList.Add(item);
                var viewModel = new PrinterLayoutViewModel(item);
                _printerLayouts.Add(viewModel);
                gvPrinterLayouts.RefreshData();
            }
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
    
        }

        private void repositoryItemCheckEdit1_MouseUp(object sender, MouseEventArgs e)
        {
    
        }

        /// <summary>
        /// Returns true when the layout's PrinterTypeId matches the Id of the type named exactly
        /// "Receiving Document Printer" or "Purchase Order Printer". A missing type compares as 0,
        /// so if neither type exists, a layout with PrinterTypeId 0 still returns true.
        /// </summary>
        private bool AllowMultipleDescriptions(PrinterLayoutViewModel selected)
        {
            var receivingDocumentPrinter = _printerTypes.FirstOrDefault(f => f.TypeName.Equals("Receiving Document Printer"));
            var purchaseOrderPrinter = _printerTypes.FirstOrDefault(f => f.TypeName.Equals("Purchase Order Printer"));

            return selected.PrinterTypeId.Equals(receivingDocumentPrinter?.Id ?? 0) || selected.PrinterTypeId.Equals(purchaseOrderPrinter?.Id ?? 0);
        }

        private void repositoryItemCheckEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
              
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void repositoryItemCheckEdit2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
              
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void repositoryItemCheckEdit3_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
              
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void repositoryItemCheckEdit4_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
              
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
    }
}
