/*
 * Event handlers for the purchase-order form. They add order lines to the products grid from
 * several sources: the selected styles (on a background worker), the product-creation wizards and
 * a full catalog search. Each of these paths hands its lines to AddItemSafely, then calls
 * RefreshCounts and refreshes gvProductsOnOrder. ReviewProductsForCaseRequirments then shows or
 * hides the pallet columns, except on the catalog path, which does not call it. The same handlers
 * also check products against the vendor, show barcodes, clear dates and set a drop-ship address.
 * They also set how the quantity cell steps for pallet-only and unit-of-measure lines.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using EntityServices;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using QBCls;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    public partial class CreatePurchaseOrder : XtraForm
    {
		#region Events

		/// <summary>
		/// Runs as the background worker's job. It fetches this vendor's product-vendor records for
		/// the selected items and adds one order line for each selected entry whose product has
		/// such a record. Entries with no record are skipped without a message. Exceptions are
		/// logged and not rethrown, so the completed handler still runs.
		/// </summary>
		private void bgwProcessStyles_DoWork(object sender, DoWorkEventArgs e)
		{
			var sw = System.Diagnostics.Stopwatch.StartNew();
			try
			{
				GlobalPM g = GlobalPM.Instance;
				List<VendorProductOrderViewModel> pvvm = new List<VendorProductOrderViewModel>();
				var pids = _selectedItems.Select(i => i.ProductId).Distinct();
				using (viewProductVendorSimpleService vsvc = new())
				{
					// With no selection this becomes an empty list, so the lookup asks for no
					// products.
					var filterIds = _selectedItems?.Select(s => s.ProductId).ToList() ?? new List<long>();
					var retlist = vsvc.GetByProductIdListAndVendor(g.PersistenceManager, g.CompanyCode, filterIds.ToList(), _vm.VendorId,
						LoggingService.Instance, g.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
					// If several records come back for one product, only the first is kept, so
					// each product maps to exactly one vendor record. A null result gives an empty
					// dictionary, and then no lines are added.
					var retDict = retlist
					  ?.GroupBy(g => g.ProductId)
					  .ToDictionary(x => x.Key, y => y.FirstOrDefault())
					 ?? new Dictionary<long, viewProductVendorSimple>();

					foreach (var s in _selectedItems?.ToList() ?? new List<EntityServices.ViewModels.StyleQuantitySelectionViewModel>())
					{
						if (retDict.TryGetValue(s.ProductId, out var productVendor))
						{
							VendorProductOrderViewModel orderLine = new(productVendor, 0, 0, 0, _canSeeCost);
							// This per-entry quantity is a placeholder; it is replaced below by
							// the total for the product.
							orderLine.Quantity = s.SelectedQty;
							orderLine.Cost = productVendor.ProductVendorCost;
							// Adds up the quantities of every selected entry for the same product;
							// for example, entries of 5 and 7 give 12.
							int qty = _selectedItems.Where(i => i.ProductId == productVendor.ProductId).Sum(i => i.SelectedQty);
							// Rounds a pallet-only quantity up to whole pallets: 12 units at 10
							// per pallet gives 12/10 = 1.2, the ceiling is 2, and 2 × 10 = 20. The
							// QtyOnPallet > 0 check prevents a division by zero; without it the
							// summed quantity is kept as it is.
							if(orderLine.ByPalletOnly && orderLine.QtyOnPallet > 0)
							{
								var dblQty = (decimal)qty / orderLine.QtyOnPallet;
								dblQty = Math.Ceiling(dblQty);
                                qty = (int)Math.Truncate(dblQty * orderLine.QtyOnPallet);
                            }
							orderLine.Quantity = qty;
							AddItemSafely(orderLine);
						}
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false,
				"bgwProcessStyles_DoWork", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CreatePurchaseOrder.cs", 1461);
			}
			// The timing trace sits outside the try, so the elapsed time is logged whether or not
			// the work failed.
			LoggingService.Instance.LogTrace(nameof(CreatePurchaseOrder), EntityServices.LogLineUtil.Timing(nameof(bgwProcessStyles_DoWork), ref sw), GlobalPM.Instance.LoggingLevel);
		}

        /// <summary>
        /// Runs after DoWork ends. It unlocks the form, then refreshes the counts, the grid and the
        /// pallet-column visibility to take in the newly added lines.
        /// </summary>
        private void bgwProcessStyles_RunWorkerCompleted(object? sender, RunWorkerCompletedEventArgs e)
		{
            UnlockUI();
            RefreshCounts();
            gvProductsOnOrder.RefreshData();
            ReviewProductsForCaseRequirments();
        }

        /// <summary>
        /// Hides the progress panel and re-enables the order action buttons.
        /// </summary>
        private void UnlockUI()
        {
            progressPanel1.Hide();
            gvProductsOnOrder.RefreshData();
            btnViewStylesOnly.Enabled = true;
            btnImportQuantities.Enabled = true;
            btnCancelPO.Enabled = true;
            btnSaveAndPrint.Enabled = true;
            btnAddFromProductList.Enabled = true;
        }

        /// <summary>
        /// Lets the user pick products and reports how many have a product-vendor record for the
        /// selected vendor. No order lines are added here.
        /// </summary>
        private void btnAddProductsToVendor_Click(object sender, EventArgs e)
        {
            try
            {
                using (PurchaseOrderForms.SelectProductsToAddToVendor optionsForm = new())
                {
                    if (optionsForm.ShowDialog() == DialogResult.OK)
                    {
                        if (optionsForm.SelectedProducts != null && optionsForm.SelectedProducts.Count > 0)
                        {
                            var pids = optionsForm.SelectedProducts.Select(s => s.ProductId).ToList();
                            using (viewProductVendorSimpleService vsvc = new())
                            {
                                var result = vsvc.GetByProductIdListAndVendor(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, pids, _selectedVendor.VendorId,
                                    LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                int mismatchCount = 0, foundcount = 0;
                                List<SelectProductsViewModel> notFound = new();
                                List<SelectProductsViewModel> found = new();
                                foreach (var product in optionsForm.SelectedProducts)
                                {
                                    // A product counts as not found when there is no record for it
                                    // or the record is a null entity. For example, 3 products
                                    // picked with 2 matching records shows Not Found 1 and Found
                                    // 2.
                                    var isFound = result.FirstOrDefault(f => f.ProductId.Equals(product.ProductId));
                                    if (isFound == null || isFound.IsNullEntity)
                                    {
                                        mismatchCount++;
                                        notFound.Add(product);
                                    }
                                    else
                                    {
                                        foundcount++;
                                        found.Add(product);
                                    }
                                }
                                string msg = "Select Product to Vendor Matching:";
                                msg += string.Format("{0}Count Not Found: {1}", Environment.NewLine, mismatchCount);
                                msg += string.Format("{0}Count Found: {1}", Environment.NewLine, foundcount);
                                XtraMessageBox.Show(msg);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false,
                    "btnAddProductsToVendor_Click", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CreatePurchaseOrder.cs", 1532);
            }
        }

        /// <summary>
        /// F5 opens the barcode view for the focused line, if that button exists. The key is still
        /// passed on to the base, so normal key handling continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
			if (keyData == Keys.F5)
            {
                btnViewBarcodes?.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Turns the focused row handle into a data-source index before indexing ProductsToOrder,
        /// because the two differ once the grid is sorted or grouped. A negative handle or an
        /// out-of-range index does nothing. The dialog's result is not acted on.
        /// </summary>
        private void btnViewBarcodes_Click(object sender, EventArgs e)
		{
			try
			{
				var rowIdx = gvProductsOnOrder.FocusedRowHandle;
				if (rowIdx > -1)
				{
					var dsRowIndex = gvProductsOnOrder.GetDataSourceRowIndex(rowIdx);
					if (dsRowIndex > -1 && dsRowIndex < _vm.ProductsToOrder.Count)
					{
						var props = (_vm.ProductsToOrder[dsRowIndex]);
						long pid = props.ProductId;
						using (ProductService isvc = new())
						{
							var sps = isvc.GetById(GlobalPM.Instance.PersistenceManager, pid, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
							if (sps != null && !sps.IsNullEntity)
							{
								using (ProductCreation.ViewProductBarcodesForm f = new(sps))
								{
									if (f.ShowDialog() == DialogResult.OK)
									{

									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false,
					nameof(btnViewBarcodes_Click), "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CreatePurchaseOrder.cs", 1575);
			}
		}

		#region Dates
		/// <summary>
		/// The three date handlers each clear both the editor and the matching view-model date when
		/// the editor's Delete button is pressed; other buttons are ignored.
		/// </summary>
		private void dateOrderDate_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			{
				dateOrderDate.EditValue = null;
				_vm.OrderDate = null;
			}
		}
		private void dateCancelAfter_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			{
				dateCancelAfter.EditValue = null;
				_vm.CancelAfter = null;
			}
		}
		private void dateShipBy_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			{
				dateShipBy.EditValue = null;
				_vm.ShipBy = null;
			}
		}
		#endregion

		/// <summary>
		/// Opens either the modern or the legacy product-creation wizard, chosen by a company
		/// setting, and adds the product-vendor records it returns as order lines.
		/// </summary>
		private void btnCreateNewProduct_Click(object sender, EventArgs e)
		{
			var g = GlobalPM.Instance;
			try
			{
				// A vendor id of 0 and a missing vendor both become null, so the wizard then
				// starts without a vendor.
				long? vendID = _selectedVendor?.VendorId == 0 ? null : _selectedVendor?.VendorId;
				if (GlobalPM.Instance.CompanySettings.UseModernProductCreate)
				{
                    var parms = GlobalPM.Instance.GetRtCoreFormParams();
					parms.DefaultMin = GlobalPM.Instance.CompanyInfo.DefaultCompanyMin;
					parms.DefaultMax = GlobalPM.Instance.CompanyInfo.DefaultCompanyMax;
					using RT_CoreUi.Forms.ProductForms.CreateProductWizardForm _dlg = new(GlobalPM.Instance.PersistenceManager, parms, vendID);
					if (_dlg.ShowDialog() == DialogResult.OK)
					{
						AddProductVendors(_dlg.ResultingProductVendors);
					}
				}
				else
				{
					using ProductCreation.CreateProductWizard createProductDialog = new(vendID);
					if (createProductDialog.ShowDialog() == DialogResult.OK)
					{
						AddProductVendors(createProductDialog.ResultingProductVendors);
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false,
					nameof(btnCreateNewProduct_Click), "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CreatePurchaseOrder.cs", 1642);
				// Unlike most handlers here, this one also shows the error message to the user.
				XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Turns product-vendor records into order lines. A pallet-only record starts at one
		/// pallet's quantity with the pallet price; any other record starts at quantity 1. Null
		/// entities are skipped, and a failure on one record is logged while the loop carries on.
		/// The counts, the grid and the pallet columns are refreshed once, after the loop.
		/// </summary>
		private void AddProductVendors(EntityList<ProductVendor> result)
	    {
		    foreach (var rtn in result?.ToList())
		    {
                if (rtn is ProductVendor pvdr
                    && !pvdr.IsNullEntity)
                {
                    try
                    {
					    VendorProductOrderViewModel add = new VendorProductOrderViewModel(pvdr, _vm.InvGroupId, _vm.InvGroupName, _canSeeCost);
					    add.Cost = pvdr.Cost;
					    if (pvdr.ByPalletOnly)
					    {
						    add.PalletPrice = pvdr.PalletPrice;
						    add.Quantity = pvdr.QtyOnPallet;
					    }
					    else
					    {
						    add.Quantity = 1;
					    }
						AddItemSafely(add);
				    }
                    catch (Exception ex)
                    {
                        LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false,
					        "AddProductVendors", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CreatePurchaseOrder.cs", 1673);
				    }
                }
		    }
			RefreshCounts();
		    gvProductsOnOrder.RefreshData();
			ReviewProductsForCaseRequirments();
		}

		/// <summary>
		/// For columns whose field name starts with "Sku", the values are compared as strings with
		/// NaturalSort.NatCompare, and null values are passed as null. Every other column keeps the
		/// grid's default sort because Handled stays false.
		/// </summary>
		private void gvProductsOnOrder_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if (e.Column?.FieldName?.StartsWith("Sku") ?? false)
			{
				e.Result = EntityServices.Utilities.NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString());
				e.Handled = true;
			}
		}

		private void SearchFullProductCatalog()
        {
			
			var g = GlobalPM.Instance;
			// The checkpoint is rolled back if any step inside the try throws.
			g.BeginCheckpoint();
			try
			{
				using RT_CoreUi.Forms.SearchProductCatalogFlexible _pc = new(g.CompanyCode,
					null, g.PersistenceManager, g.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, true);
				if (_pc.ShowDialog() == DialogResult.OK)
				{
					// Detail records are fetched for the picked products with this vendor. A
					// non-inventory product gets a message and is skipped. Any other product
					// becomes a line at one pallet's quantity (pallet-only) or at 1.
					var productMatches = _pc.SelectedProducts;
					var pids = productMatches.Select(s => s.ProductId).ToList();
					using (viewProductVendorFullDetailService vsvc = new())
					{
						var ss = vsvc.GetByProductIdListVendor(g.PersistenceManager, pids, _vm.VendorId,
							LoggingService.Instance, g.GetQueryStrategy(), g.ExCoreInfo);
						List<VendorProductOrderViewModel> theViewModel = new List<VendorProductOrderViewModel>();
						foreach (viewProductVendorFullDetail pvd in ss)
						{
							if (pvd.ProductIsNonInventory)
							{
								XtraMessageBox.Show(pvd.ProductDescription + " Is Marked as Non-Inventory");
							}
							else
							{
								VendorProductOrderViewModel add = new(pvd, _vm.InvGroupId, _vm.InvGroupName, _canSeeCost)
								{
									Cost = pvd.ProductVendorCost
								};
								if (pvd.ProductVendorByPalletOnly)
								{
									add.Quantity = pvd.ProductVendorQtyOnPallet;
									add.PalletPrice = pvd.ProductVendorPalletPrice;
								}
								else
								{
									add.Quantity = 1;
								}
								theViewModel.Add(add);
							}
						}
						List<long> vendorProductIds = theViewModel.Select(s => s.ProductId).ToList();
						// Finds the inventory products that have no record for this vendor so the
						// user can attach them. For example, if A, B and C are picked, only A has
						// a record and C is non-inventory, then only B is offered.
						var productsWithoutVendor = productMatches.Where(w => !w.IsNonInventory && !vendorProductIds.Contains(w.ProductId)).ToList();
						if (productsWithoutVendor?.Count > 0)
						{
							using PurchaseOrderForms.AddProductsToVendorForm addForm = new(productsWithoutVendor, _vm.VendorId,
								_vm.VendorName, _vm.InvGroupId, _vm.InvGroupName);
							if (addForm.ShowDialog() == DialogResult.OK)
							{
								var productVendorFull = addForm.ProductVendors.ToList();
								foreach (VendorProductOrderViewModel vpo in productVendorFull)
								{
									// Lines returned by the add-to-vendor form are appended unless
									// the list already contains them.
									if (!theViewModel.Contains(vpo))
									{
										theViewModel.Add(vpo);
									}
								}
							}
						}
						if (theViewModel.Count > 0)
						{
							foreach (VendorProductOrderViewModel vpfd in theViewModel)
							{
								AddItemSafely(vpfd);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false,
					nameof(SearchFullProductCatalog), "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CreatePurchaseOrder.cs", 1757);
				g.RollbackCheckpoint();
			}
			// These run even after an exception, so the grid reflects whatever was added before
			// the failure.
			RefreshCounts();
			gvProductsOnOrder.RefreshData();
		}

		/// <summary>
		/// The pallet columns are shown only while at least one line is pallet-only. The pallet
		/// price column also needs _canSeeCost.
		/// </summary>
		private void ReviewProductsForCaseRequirments()
		{
			try
			{
				var shouldBeVisible = _vm.ProductsToOrder.Count(o => o.ByPalletOnly) > 0;
                colCaseQty.Visible = shouldBeVisible;
                colByPalletOnly.Visible = shouldBeVisible;
                colPalletPrice.Visible = shouldBeVisible && _canSeeCost;
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false,
					"ReviewProductsForCaseRequirments", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CreatePurchaseOrder.cs", 1775);
			}
		}

		private void btnSearchFullCatalog_Click(object sender, EventArgs e)
		{
			SearchFullProductCatalog();
		}

		/// <summary>
		/// Opens an address search dialog set up from application and company settings. Only on OK
		/// with a non-null address are the three drop-ship fields stored on the view model and
		/// shown in the labels; otherwise the previous address stays.
		/// </summary>
		private void btnDropShip_Click(object sender, EventArgs e)
		{
			using (RT_CoreUi.Forms.GoogleAddressApiSearch apiForm = new(Properties.GoogleApi.Default.ApiKey, Properties.GoogleApi.Default.TextSearchApi, Properties.GoogleApi.Default.TextSearchSpaceReplaceChar, Properties.GoogleApi.Default.BaseUrl, GlobalPM.Instance.LoggingLevel,true, EntityServices.Utilities.EntityTools.GetCompanySettings(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.CompanyCode)))
			{
				if (apiForm.ShowDialog() == DialogResult.OK)
				{
					var address = apiForm.ResultingAddress;
					if (address != null)
					{
						_vm.DropShip_Address1 = address.Address1;
						_vm.DropShip_Address2 = address.Address2;
						_vm.DropShip_CityStateZip = address.CityStateZip;
						lblAddress1.Text = _vm.DropShip_Address1 + " " + _vm.DropShip_Address2;
						lblCityStateZip.Text = _vm.DropShip_CityStateZip;
					}
				}
			}
		}

		/// <summary>
		/// Cancels changes to the case quantity on lines that are not pallet-only. When no data row
		/// is focused, the edit is allowed.
		/// </summary>
		private void repositoryItemCaseQty_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			var dsRowIndex = gvProductsOnOrder.GetFocusedDataSourceRowIndex();
			if (dsRowIndex < 0) return;
            var productToOrder = _vm.ProductsToOrder[dsRowIndex];
			e.Cancel = !productToOrder.ByPalletOnly;
        }

		/// <summary>
		/// When the quantity editor opens, this sets how the spin control steps. Pallet-only lines
		/// step one pallet at a time (24 per pallet gives 24, 48, …). Lines that are not
		/// unit-of-measure take whole numbers in steps of 1. Unit-of-measure lines allow decimals.
		/// </summary>
		private void gvProductsOnOrder_ShownEditor(object sender, EventArgs e)
		{
			var row = (VendorProductOrderViewModel)gvProductsOnOrder.GetFocusedRow();
			SpinEdit? spinEdit = gvProductsOnOrder.ActiveEditor as SpinEdit;
			if (gvProductsOnOrder.FocusedColumn == colQuantity)
			{
				if (row.ByPalletOnly)
				{
					if(spinEdit != null)
					{
						spinEdit.Properties.Increment = row.QtyOnPallet;
					}
				}
				else
				{
					if(!row.IsUOM)
					{
						spinEdit.Properties.IsFloatValue = false;
						spinEdit.Properties.Increment = 1;
					}
					else
					{
                        spinEdit.Properties.IsFloatValue = true;
                    }
				}
			}
		}

		#endregion
	}
}
