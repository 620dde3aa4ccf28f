/*
 * Drives the store-quantity columns and keyboard shortcuts of the bulk product grid.
 * BuildStoreColumns ties each of ten fixed grid columns to an inventory group by looking up that
 * column's configured group ID in the settings. CopyRowFromExistingSkusAsExisting and SetData
 * apply the same column-to-group mapping to a row's ID fields, so quantities land under the
 * matching column. ProcessCmdKey routes function keys, Delete and Ctrl+S to row, lookup and save
 * actions; F5 clears the list and reloads it from the focused row's vendor on a background worker.
 * The state these methods share is the view model's BulkProducts list, whose indexes line up with
 * the grid's data source row indexes, and the settings object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraVerticalGrid.Rows;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using HeadOffice2_5.ViewModels.Sandbox;
using RT2_5.Models;
using System.Net.Http;

namespace HeadOffice2_5.ProductCreation
{
    public partial class BulkProductCreation : DevExpress.XtraEditors.XtraForm
    {
        #region Gridview Events
        /// <summary>
        /// Sets the caption and visibility of the ten store-quantity columns from the settings.
        /// Slot i is tied to the setting ColN, where N = i + 1, and not to the i-th entry of
        /// InvGroups. The group list only supplies names and limits how many slots are examined.
        /// Example: with three groups and Col2InvGroupId equal to one of their IDs, the second
        /// column shows that group's name and follows ShowCol2. Columns four to ten stay hidden
        /// whatever their settings say.
        /// </summary>
        private void BuildStoreColumns()
        {
            try
            {
                //First pass ensures initial visibility is correct.
                colFirstStoreQty.Visible = false;
                colSecondStoreQty.Visible = false;
                colThirdStoreQty.Visible = false;
                colFourthStoreQty.Visible = false;
                colFifthStoreQty.Visible = false;
                colSixthStoreQty.Visible = false;
                colSeventhStoreQty.Visible = false;
                colEighthStoreQty.Visible = false;
                colNinethStoreQty.Visible = false;
                colTenthStoreQty.Visible = false;

                // With no settings object, the full group names are used.
                bool abbr = _belrelioSettings?.ShowStoreShortName ?? false;

                // The loop runs once per group, so slots past the group count keep the hidden
                // state from the first pass. The default case is reached only when there are more
                // than ten groups.
                for (int i = 0; i < _vm.InvGroups.Count(); i++)
                {
                    InvGroupViewModel inv = null;
                    switch (i)
                    {
                        case 0:
                            inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col1InvGroupId));
                            // When the configured ID matches no group, the column stays hidden and
                            // keeps its previous caption.
                            if (inv != null)
                            {
                                colFirstStoreQty.Caption = abbr ? inv.AbbreviatedName : inv.Name;
                                // Visibility comes from the per-column flag, so a column mapped to
                                // a valid group can still be hidden.
                                colFirstStoreQty.Visible = _belrelioSettings.ShowCol1;
                            }
                            break;
                        case 1:
                            inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col2InvGroupId));
                            if (inv != null)
                            {
                                colSecondStoreQty.Caption = abbr ? inv.AbbreviatedName : inv.Name;
                                colSecondStoreQty.Visible = _belrelioSettings.ShowCol2;
                            }
                            break;
                        case 2:
                            inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col3InvGroupId));
                            if (inv != null)
                            {
                                colThirdStoreQty.Caption = abbr ? inv.AbbreviatedName : inv.Name;
                                colThirdStoreQty.Visible = _belrelioSettings.ShowCol3;
                            }
                            break;
                        case 3:
                            inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col4InvGroupId));
                            if (inv != null)
                            {
                                colFourthStoreQty.Caption = abbr ? inv.AbbreviatedName : inv.Name;
                                colFourthStoreQty.Visible = _belrelioSettings.ShowCol4;
                            }
                            break;
                        case 4:
                            inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col5InvGroupId));
                            if (inv != null)
                            {
                                colFifthStoreQty.Caption = abbr ? inv.AbbreviatedName : inv.Name;
                                colFifthStoreQty.Visible = _belrelioSettings.ShowCol5;
                            }
                            break;
                        case 5:
                            inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col6InvGroupId));
                            if (inv != null)
                            {
                                colSixthStoreQty.Caption = abbr ? inv.AbbreviatedName : inv.Name;
                                colSixthStoreQty.Visible = _belrelioSettings.ShowCol6;
                            }
                            break;
                        case 6:
                            inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col7InvGroupId));
                            if (inv != null)
                            {
                                colSeventhStoreQty.Caption = abbr ? inv.AbbreviatedName : inv.Name;
                                colSeventhStoreQty.Visible = _belrelioSettings.ShowCol7;
                            }
                            break;
                        case 7:
                            inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col8InvGroupId));
                            if (inv != null)
                            {
                                colEighthStoreQty.Caption = abbr ? inv.AbbreviatedName : inv.Name;
                                colEighthStoreQty.Visible = _belrelioSettings.ShowCol8;
                            }
                            break;
                        case 8:
                            inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col9InvGroupId));
                            if (inv != null)
                            {
                                colNinethStoreQty.Caption = abbr ? inv.AbbreviatedName : inv.Name;
                                colNinethStoreQty.Visible = _belrelioSettings.ShowCol9;
                            }
                            break;
                        case 9:
                            inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col10InvGroupId));
                            if (inv != null)
                            {
                                colTenthStoreQty.Caption = abbr ? inv.AbbreviatedName : inv.Name;
                                colTenthStoreQty.Visible = _belrelioSettings.ShowCol10;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Errors are logged and shown to the user rather than passed on, and columns
                // already updated before the failure keep their new state.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Intercepts shortcut keys at form level, so they work whichever control has focus. Every
        /// branch falls through to the base call, so the key still gets its normal processing after
        /// the action runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 to F4 act on grid rows: add a row, duplicate one, or copy the focused existing
            // SKU as a new item or as an existing one.
            if (keyData == (Keys.F1))
            {
                AddNewRow();
            }
            else if (keyData == (Keys.F2))
            {
                DuplicateCurrentRow();
            }
            else if (keyData == (Keys.F3))
            {
                CopyRowFromExistingSkusAsNewItem();
            }
            else if (keyData == (Keys.F4))
            {
                CopyRowFromExistingSkusAsExisting();
            } 
            else if (keyData == (Keys.F5))
            {
                // The focused data source index doubles as the index into BulkProducts, the list
                // the grid is bound to. A value of -1 means no row is focused.
                int focused = gvNewItems.GetFocusedDataSourceRowIndex();
                if (focused > -1)
                {
                    var focusedRow = _vm.BulkProducts[focused];
                    bool proceed = false;
                    // Unsaved work means a new row with a SKU, or any row with an extended SKU or
                    // a description. The user is asked to confirm clearing the list only in that
                    // case.
                    var hasData = _vm.BulkProducts?.Count(i => (i.IsNew && !string.IsNullOrWhiteSpace(i.Sku)) || !string.IsNullOrWhiteSpace(i.SkuExtended) || !string.IsNullOrWhiteSpace(i.Description)) > 0;
                    if (hasData)
                    {
                        proceed = XtraMessageBox.Show("There are unsaved changes in the grid, Loading a specific week will clear the edit list. Proceed?", "Clear Edits?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    }
                    else
                    {
                        proceed = true;
                    }

                    // Nothing changes while a previous vendor load is still filling the grid.
                    if (proceed && !bgwLoadProductsFromVendor.IsBusy)
                    {
                        if (focusedRow != null)
                        {
                            // The list is cleared before loading, so the vendor's products replace
                            // the current rows rather than being appended. focusedRow stays usable
                            // after the clear because it was already read into a local.
                            _vm.BulkProducts.Clear();
                            // A missing vendor ID becomes 0 through GetValueOrDefault, which
                            // selects the full-catalog branch.
                            var selectedVendorId = focusedRow.PrimaryVendorId.GetValueOrDefault();
                            if (selectedVendorId == 0)
                            {
                                //No vendor, full catalog.
                                pullAllItemsForVendorIntoGridToolStripMenuItem?.PerformClick();
                            }
                            else
                            {
                                if (!bgwLoadProductsFromVendor.IsBusy)
                                {
                                    // The vendor ID is stored in a field before RunWorkerAsync is
                                    // called, so it is already set when the background work
                                    // starts.
                                    _selectedVendorId = selectedVendorId;
                                    progressPanel1.Show();
                                    bgwLoadProductsFromVendor.RunWorkerAsync();
                                }
                            }
                        }
                    }
                }
            }
            else if (keyData == Keys.F10)
            {
                AddNewCategory();
            }
            else if (keyData == Keys.F11)
            {
                AddNewDepartment();
            }
            else if (keyData == Keys.F12)
            {
                AddNewVendor();
            }
            else if (keyData == (Keys.Delete) && !gvNewItems.IsEditing)
            {
                // Skipped while a cell editor is open, so Delete edits the cell's text instead of
                // removing the row.
                DeleteFocusedNewItem();
            }
            else if (keyData == (Keys.S | Keys.Control))
            {
                // Ctrl+S goes through the submit button's click, so saving follows the same path
                // as a mouse click.
                btnSubmit?.PerformClick();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        /// <summary>
        /// Removes the focused row from BulkProducts, but only when the settings enable Delete-key
        /// removal. Without a settings object nothing is deleted. Confirmation is asked unless
        /// WarnOnDelete is explicitly false.
        /// </summary>
        private void DeleteFocusedNewItem()
        {
            try
            {
                if (_belrelioSettings?.DeleteKeyRemovesSelectedRow ?? false)
                {
                    var index = gvNewItems.GetFocusedDataSourceRowIndex();
                    if (index < 0) return;
                    // The focused data source index is used directly as the BulkProducts index.
                    var skuExtended = _vm.BulkProducts[index];

                    if (_belrelioSettings?.WarnOnDelete ?? true)
                    {
                        if (XtraMessageBox.Show($"You are about to delete SkuExtended: {skuExtended.SkuExtended}", "Confirm Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Remove(skuExtended);
                            // After the removal, the grid's first visible row moves up by one,
                            // scrolling the view back a row.
                            gvNewItems.TopRowIndex--;
                        }
                    }
                    else
                    {
                        Remove(skuExtended);
                        gvNewItems.TopRowIndex--;
                    }

                    
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return when no row is focused.
                gvNewItems.RefreshData();
            }
        }

        /// <summary>
        /// Removes the row by reference from the bound list, then refreshes the grid so the row
        /// disappears at once.
        /// </summary>
        private void Remove(TenStoreWrapperViewModel selected)
        {
            _vm.BulkProducts.Remove(selected);
            gvNewItems.RefreshData();
        }

        /// <summary>
        /// Turns the focused new-item row into an edit of the focused existing SKU. It copies the
        /// product ID and vendor and maps each store slot to its configured inventory group. It
        /// then marks the row as not new with no SKU conflict and copies the remaining product
        /// fields through SetData. The buttons and both grids are disabled during the work and
        /// re-enabled in the finally block.
        /// </summary>
        private void CopyRowFromExistingSkusAsExisting()
        {
            try
            {
                btnCancel.Enabled = false;
                btnSubmit.Enabled = false;
                gcExistingSKUs.Enabled = false;
                gcNewItems.Enabled = false;

                progressPanel1.Description = "Fetching Store Quantities";
                progressPanel1.Show();

                var existingIndex = gvExistingSkus.GetFocusedDataSourceRowIndex();
                var newIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                // Returning here still runs the finally block, so the controls are re-enabled and
                // the progress panel is hidden.
                if (newIndex < 0) return;
                
                // With no focused existing SKU, the new row is left unchanged.
                if (existingIndex >= 0)
                {
                    var existingRow = _vm.ExistingSKUs[existingIndex];
                    var newRow = _vm.BulkProducts[newIndex];

                    newRow.ProductId = existingRow.Id;
                    newRow.PrimaryVendor = existingRow.PrimaryVendor;
                    newRow.PrimaryVendorId = existingRow.PrimaryVendorId;
                    /*
                     *  The grid uses a GridColumn style with 10 different possibilities for
                     *  every store.  As a result, stores could be in any combination regardless
                     *  of which ones are visible or not.  In order maintain the integrity of information
                     *  we need to check the settings to determine which stores are assigned
                     *  to which column, so that the grid is pivoted properly without accidental swapping
                     *  of store columns.
                     */
                    for (int i = 0; i < _vm.InvGroups.Count(); i++)
                    {
                        InvGroupViewModel inv = null;
                        switch (i)
                        {
                            case 0:
                                inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col1InvGroupId));
                                // An ID that matches no group gives 0 and a null store name for
                                // that slot.
                                newRow.FirstInvGroupId = inv?.InvGroupId ?? 0;
                                newRow.FirstStoreName = inv?.Name;
                                break;
                            case 1:
                                inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col2InvGroupId));
                                newRow.SecondInvGroupId = inv?.InvGroupId ?? 0;
                                newRow.SecondStoreName = inv?.Name;
                                break;
                            case 2:
                                inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col3InvGroupId));
                                newRow.ThirdInvGroupId = inv?.InvGroupId ?? 0;
                                newRow.ThirdStoreName = inv?.Name;
                                break;
                            case 3:
                                inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col4InvGroupId));
                                newRow.FourthInvGroupId = inv?.InvGroupId ?? 0;
                                newRow.FourthStoreName = inv?.Name;
                                break;
                            case 4:
                                inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col5InvGroupId));
                                newRow.FifthInvGroupId = inv?.InvGroupId ?? 0;
                                newRow.FifthStoreName = inv?.Name;
                                break;
                            case 5:
                                inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col6InvGroupId));
                                newRow.SixthInvGroupId = inv?.InvGroupId ?? 0;
                                newRow.SixthStoreName = inv?.Name;
                                break;
                            case 6:
                                inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col7InvGroupId));
                                newRow.SeventhInvGroupId = inv?.InvGroupId ?? 0;
                                newRow.SeventhStoreName = inv?.Name;
                                break;
                            case 7:
                                inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col8InvGroupId));
                                newRow.EighthInvGroupId = inv?.InvGroupId ?? 0;
                                newRow.EighthStoreName = inv?.Name;
                                break;
                            case 8:
                                inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col9InvGroupId));
                                newRow.NinethInvGroupId = inv?.InvGroupId ?? 0;
                                newRow.NinethStoreName = inv?.Name;
                                break;
                            case 9:
                                inv = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(_belrelioSettings.Col10InvGroupId));
                                newRow.TenthInvGroupId = inv?.InvGroupId ?? 0;
                                newRow.TenthStoreName = inv?.Name;
                                break;
                            default:
                                break;
                        }
                    }

                    if (existingRow != null)
                    {
                        //Now we set the values from the selected inventory item, and change the view to existing.
                        newRow.IsNew = false;
                        newRow.ConflictSku = false;
                        newRow.SkuExtended = existingRow.SkuExtended;

                        // SetData writes the slot IDs again from the list of group IDs. Both
                        // lookups yield either the matched ID or 0, so the two writes agree.
                        SetData(existingRow, newRow, _vm.InvGroups?.Select(i => i.InvGroupId).ToList(), _belrelioSettings);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Restores the default progress description that was replaced at the start of this
                // method.
                ResetProgressPanel();
                gcExistingSKUs.Enabled = true;
                gcNewItems.Enabled = true;
                btnCancel.Enabled = true;
                btnSubmit.Enabled = true;

                gvNewItems.RefreshData();
            }
        }

        /// <summary>
        /// Puts back the default description before hiding the panel, so the next time it is shown
        /// it does not carry a description set by an earlier operation.
        /// </summary>
        private void ResetProgressPanel()
        {
            progressPanel1.Description = "Loading Data";
            progressPanel1.Hide();
        }

        /// <summary>
        /// Copies product fields from an existing SKU onto a grid row and sets the row's per-slot
        /// group IDs. Example: with invGroups [3, 5, 9], Col1InvGroupId 5 and Col2InvGroupId 4,
        /// FirstInvGroupId becomes 5 and SecondInvGroupId becomes 0. The 0 comes from
        /// FirstOrDefault on a list of longs, which returns 0 when nothing matches. Only three
        /// slots are visited because the list has three entries.
        /// </summary>
        private static void SetData(LiteProductViewModel existingSku, TenStoreWrapperViewModel newRow, List<long> invGroups, BELRELIOSettings belrelioSettings)
        {
            // Store names are left as they are; the loop below writes only IDs.
            newRow.Sku = existingSku.Sku;
            newRow.Description = existingSku.Description;
            newRow.AverageCost = existingSku.AverageCost;
            newRow.Price = existingSku.Price;
            newRow.Size1 = existingSku.Size1;
            newRow.Size2 = existingSku.Size2;
            newRow.Color = existingSku.Color;
            newRow.DepartmentCode = existingSku.DepartmentCode;
            newRow.CategoryCode = existingSku.CategoryCode;
            newRow.SubCategoryCode = existingSku.SubCategoryCode;
            newRow.Margin = existingSku.Margin;

            // Slots past the number of groups keep their previous IDs.
            for (int i = 0; i < invGroups.Count; i++)
            {
                long invGroupId = 0;
                switch (i)
                {
                    case 0:
                        invGroupId = invGroups.FirstOrDefault(o => o.Equals(belrelioSettings.Col1InvGroupId));
                        newRow.FirstInvGroupId = invGroupId;
                        break;
                    case 1:
                        invGroupId = invGroups.FirstOrDefault(o => o.Equals(belrelioSettings.Col2InvGroupId));
                        newRow.SecondInvGroupId = invGroupId;
                        break;
                    case 2:
                        invGroupId = invGroups.FirstOrDefault(o => o.Equals(belrelioSettings.Col3InvGroupId));
                        newRow.ThirdInvGroupId = invGroupId;
                        break;
                    case 3:
                        invGroupId = invGroups.FirstOrDefault(o => o.Equals(belrelioSettings.Col4InvGroupId));
                        newRow.FourthInvGroupId = invGroupId;
                        break;
                    case 4:
                        invGroupId = invGroups.FirstOrDefault(o => o.Equals(belrelioSettings.Col5InvGroupId));
                        newRow.FifthInvGroupId = invGroupId;
                        break;
                    case 5:
                        invGroupId = invGroups.FirstOrDefault(o => o.Equals(belrelioSettings.Col6InvGroupId));
                        newRow.SixthInvGroupId = invGroupId;
                        break;
                    case 6:
                        invGroupId = invGroups.FirstOrDefault(o => o.Equals(belrelioSettings.Col7InvGroupId));
                        newRow.SeventhInvGroupId = invGroupId;
                        break;
                    case 7:
                        invGroupId = invGroups.FirstOrDefault(o => o.Equals(belrelioSettings.Col8InvGroupId));
                        newRow.EighthInvGroupId = invGroupId;
                        break;
                    case 8:
                        invGroupId = invGroups.FirstOrDefault(o => o.Equals(belrelioSettings.Col9InvGroupId));
                        newRow.NinethInvGroupId = invGroupId;
                        break;
                    case 9:
                        invGroupId = invGroups.FirstOrDefault(o => o.Equals(belrelioSettings.Col10InvGroupId));
                        newRow.TenthInvGroupId = invGroupId;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
    }
}
