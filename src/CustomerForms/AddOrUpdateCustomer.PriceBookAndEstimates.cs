/*
 * Handles the customer form's price book, estimates and work order history tabs, loading each
 * tab's data when that tab is selected. Price book, estimate and work order data are fetched on
 * background workers. The UI thread copies filter values into fields before starting a worker, and
 * the completed handler moves results into the bound collections. Price book edits act on the
 * entry in _vm.PriceBookEntries at the focused row's data source index. Estimates are created,
 * edited and voided through dialogs and saves, then the list is reloaded or trimmed. Most handlers
 * catch exceptions and log them, so failures leave the grids as they were.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RT2_5.Models;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors.Controls;
using QBCls;
using System.Windows;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using HeadOffice2_5.Prompts;
using RT_CoreUi.Forms;
using EntityServices.ViewModels;
using EntityServices.Utilities;
using HeadOffice2_5.Utilities;
using EntityServices.Services;
using HeadOffice2_5.Estimates;
using Newtonsoft.Json.Linq;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Enums;

namespace HeadOffice2_5.CustomerForms
{
	public partial class AddOrUpdateCustomer : XtraForm
	{
		/// <summary>
		/// Enables or disables the transactions tab's filter, reprint, email and history-print
		/// buttons together: true enables all four, false disables them.
		/// </summary>
		private void LockUnlockUI_Transactions(bool status)
		{
			btnApplyFiltersTransactions.Enabled = status;
			btnReprintTransaction.Enabled = status;
			btnEmailTransaction.Enabled = status;
			btnPrintCustomerHistory.Enabled = status;
		}

		/// <summary>
		/// Does the same for the products tab's filter and reprint buttons.
		/// </summary>
		private void LockUnlockUI_Products(bool status)
		{
			btnAplyFilters.Enabled = status;
			btnReprintFromProducts.Enabled = status;
		}

		/// <summary>
		/// Each tab reloads its data when selected. The transactions and products tabs reuse their
		/// Apply Filters handlers through PerformClick. The other tabs check IsBusy first, because
		/// BackgroundWorker.RunWorkerAsync throws InvalidOperationException while the worker is
		/// still running.
		/// </summary>
		private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			if (e.Page == tabPageTransactions)
			{
				this.btnApplyFiltersTransactions.PerformClick();
			}
			else if (e.Page == tabpageProducts)
			{
				this.btnAplyFilters.PerformClick();
			}
			else if (e.Page == tabPageCustomerPriceBook)
			{
				if (!this.bgwPriceBook.IsBusy)
				{
					this.bgwPriceBook.RunWorkerAsync();
				}
			}
			else if (e.Page == tabPageEstimates)
			{
				if (!this.bgwEstimates.IsBusy)
				{
					this.bgwEstimates.RunWorkerAsync();
				}
			}
			else if (e.Page == tabPageWorkOrders && !this.bgwFetchWOData.IsBusy)
			{
				// A start date at or below DateTime.MinValue is treated as unset, and the range
				// defaults to seven days back through tomorrow. Opened on day D, the range becomes
				// D-7 to D+1.
				if (this.dateEditWOHistory_Start.DateTime <= DateTime.MinValue)
				{
					this.dateEditWOHistory_Start.DateTime = DateTime.Now.AddDays(-7.0);
					this.dateEditWOHistory_End.DateTime = DateTime.Now.AddDays(1.0);
				}
				// The worker reads these fields rather than the date controls, so they must be set
				// before it starts. _includeVoid is not updated here and keeps whatever the last
				// Apply Filters set.
				this._woHistoryDateBegin = this.dateEditWOHistory_Start.DateTime;
				this._woHistoryDateEnd = this.dateEditWOHistory_End.DateTime;
				this.bgwFetchWOData.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Asks for a workstation, then opens the estimate editor for this customer using that
		/// workstation's inventory group. A cancelled prompt or a missing workstation leaves the id
		/// at 0, and no editor opens.
		/// </summary>
		private void btnCreateEstimate_Click(object sender, EventArgs e)
		{
			try
			{
				long workstationId = 0L;
				using (SelectWorkstationPrompt selectWorkstationPrompt = new SelectWorkstationPrompt())
				{
					if (selectWorkstationPrompt.ShowDialog() == DialogResult.OK)
					{
						WorkstationDataRow selectedWorkstation = selectWorkstationPrompt.SelectedWorkstation;
						workstationId = ((selectedWorkstation != null) ? selectedWorkstation.WorkstationId : 0L);
						if (workstationId > 0L)
						{
							using (AddOrUpdateEstimate addOrUpdateEstimate = new AddOrUpdateEstimate(this._customer, selectWorkstationPrompt.SelectedWorkstation.InvGroup, workstationId))
							{
								if (addOrUpdateEstimate.ShowDialog() == DialogResult.OK)
								{
								}
								// The estimates list reloads after the editor closes, whatever its
								// dialog result.
								if (!this.bgwEstimates.IsBusy)
								{
									this.bgwEstimates.RunWorkerAsync();
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "btnCreateEstimate_Click", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CustomerForms\\AddOrUpdateCustomer.cs", 1749);
			}
		}

		/// <summary>
		/// Runs on a worker thread and builds the price book entries from scratch; they replace
		/// the bound list and the grid is refreshed once the worker completes.
		/// </summary>
		private void bgwPriceBook_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				List<PriceBookEntryViewModel> entries = new List<PriceBookEntryViewModel>();
				// The list is assigned to Result before it is filled. If a query throws, the catch
				// below logs it, Error stays null, and the completion handler still receives the
				// empty or partly filled list, which replaces the grid contents.
				e.Result = entries;
				RdbQuery priceBookQuery = new RdbQuery(typeof(viewCustomerPriceBook));
				priceBookQuery.AddClause(viewCustomerPriceBookDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, this._customer.CustomerCode);
				EntityList<viewCustomerPriceBook> entityList = GlobalPM.Instance.GetEntities<viewCustomerPriceBook>(priceBookQuery);
				RdbQuery productQuery = new RdbQuery(typeof(viewProductListLite));
				// Catalog products are limited to the ids found in this customer's price book, so
				// one query covers every entry.
				productQuery.AddClause(viewProductListLiteDataRow.IdEntityColumn, EntityQueryOp.In, (from i in entityList
				select i.ProductId).ToList<long>());
				EntityList<viewProductListLite> viewProductListLitePaged = EntityTools.GetViewProductListLitePaged(GlobalPM.Instance.PersistenceManager, productQuery, GlobalPM.Instance.GetQueryStrategy(), 5000, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
				using (List<viewCustomerPriceBook>.Enumerator enumerator = ((entityList != null) ? entityList.ToList<viewCustomerPriceBook>() : null).GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						viewCustomerPriceBook item = enumerator.Current;
						// Each entry does a linear search over the fetched products. A product
						// that is not found gives a catalog price of 0.
						viewProductListLite viewProductListLite = (from p in viewProductListLitePaged
						where p.Id.Equals(item.ProductId)
						select p).FirstOrDefault<viewProductListLite>();
						entries.Add(new PriceBookEntryViewModel(item, (viewProductListLite != null) ? viewProductListLite.CatalogPrice : 0.0m));
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "bgwPriceBook_DoWork", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CustomerForms\\AddOrUpdateCustomer.cs", 1774);
			}
		}

		/// <summary>
		/// Runs on the UI thread. Results are used only when the worker reported no error. The
		/// bound collection is cleared and refilled in place, so the grid keeps the same list
		/// instance. The grid refreshes even when nothing was copied.
		/// </summary>
		private void bgwPriceBook_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			List<PriceBookEntryViewModel> entries = (e.Error == null) ? (e.Result as List<PriceBookEntryViewModel>) : null;
			if (entries != null)
			{
				this._vm.PriceBookEntries.Clear();
				foreach (PriceBookEntryViewModel entry in entries)
				{
					this._vm.PriceBookEntries.Add(entry);
				}
			}
			this.gvPriceBook.RefreshData();
		}

		/// <summary>
		/// Opens the catalog search for the current company and inventory group, then passes the
		/// selected products' ids to AddProductsByIds.
		/// </summary>
		private void btnSearchProducts_Click(object sender, EventArgs e)
		{
			try
			{
				using (SearchProductCatalog searchProductCatalog = new SearchProductCatalog(GlobalPM.Instance.CompanyCode, new long?(GlobalPM.Instance.InvGroupId), GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel, true))
				{
					if (searchProductCatalog.ShowDialog() == DialogResult.OK)
					{
						IEnumerable<long> selectedIds = from o in searchProductCatalog.SelectedProducts
						select o.ProductId;
						List<long> productIds;
						if (selectedIds == null)
						{
							productIds = null;
						}
						else
						{
							productIds = selectedIds.ToList<long>();
						}
						this.AddProductsByIds(productIds);
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "btnSearchProducts_Click", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CustomerForms\\AddOrUpdateCustomer.cs", 1800);
			}
		}

		/// <summary>
		/// Toggles the Remove flag on the focused price book entry. The data source index maps the
		/// visible row back to _vm.PriceBookEntries even when the grid is sorted or filtered. A
		/// negative index means no data row has focus, and nothing happens.
		/// </summary>
		private void repositoryItemRemove_CheckedChanged(object sender, EventArgs e)
		{
			int focusedDataSourceRowIndex = this.gvPriceBook.GetFocusedDataSourceRowIndex();
			if (focusedDataSourceRowIndex < 0)
			{
				return;
			}
			PriceBookEntryViewModel priceBookEntryViewModel = this._vm.PriceBookEntries[focusedDataSourceRowIndex];
			if (priceBookEntryViewModel != null)
			{
				priceBookEntryViewModel.Remove = !priceBookEntryViewModel.Remove;
			}
		}

		private void repositoryItemSpinEdit1_EditValueChanging(object sender, ChangingEventArgs e)
		{
			int focusedDataSourceRowIndex = this.gvPriceBook.GetFocusedDataSourceRowIndex();
			if (focusedDataSourceRowIndex < 0)
			{
				return;
			}
			PriceBookEntryViewModel priceBookEntryViewModel = this._vm.PriceBookEntries[focusedDataSourceRowIndex];
			if (priceBookEntryViewModel == null || !priceBookEntryViewModel.Remove)
			{
			}
		}

		/// <summary>
		/// The price book tab is shown only while the price book checkbox is checked.
		/// </summary>
		private void chkPriceBook_CheckedChanged(object sender, EventArgs e)
		{
			this.tabPageCustomerPriceBook.PageVisible = this.chkPriceBook.Checked;
		}

		/// <summary>
		/// Runs LoadCustomerEstimates off the UI thread. The completion handler then binds
		/// _estimates.
		/// </summary>
		private void bgwEstimates_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			this.LoadCustomerEstimates();
		}

		private void bgwEstimates_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// The data source is reassigned on the UI thread after the worker finishes, so the
			// binding sees the reloaded list.
			this.bsEstimates.DataSource = this._estimates;
			this.gvEstimates.RefreshData();
		}

		/// <summary>
		/// Reloads the focused estimate's full transaction by id and opens it in the estimate
		/// editor. A missing transaction or a null entity opens nothing.
		/// </summary>
		private void btnUpdateEstimate_Click(object sender, EventArgs e)
		{
			try
			{
				int focusedDataSourceRowIndex = this.gvEstimates.GetFocusedDataSourceRowIndex();
				if (focusedDataSourceRowIndex >= 0)
				{
					TransactionViewModel transactionViewModel = this._estimates[focusedDataSourceRowIndex];
					Transaction transactionById = EntityTools.GetTransactionById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), transactionViewModel.Id, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
					if (transactionById != null && !transactionById.IsNullEntity)
					{
						using (AddOrUpdateEstimate addOrUpdateEstimate = new AddOrUpdateEstimate(transactionById))
						{
							if (addOrUpdateEstimate.ShowDialog() == DialogResult.OK)
							{
							}
							// The estimates list reloads after the editor closes, whatever its
							// dialog result.
							if (!this.bgwEstimates.IsBusy)
							{
								this.bgwEstimates.RunWorkerAsync();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "btnUpdateEstimate_Click", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CustomerForms\\AddOrUpdateCustomer.cs", 1876);
			}
			finally
			{
				// Both estimate grids refresh on every path, including after a logged exception.
				this.gvEstimates.RefreshData();
				this.gvSubEstimate.RefreshData();
			}
		}

		/// <summary>
		/// After a Yes confirmation, re-fetches the focused estimate and marks it voided by the
		/// current employee, with the current time and an empty reason. Transactions whose type is
		/// not Estimate are left untouched.
		/// </summary>
		private void btnVoid_Click(object sender, EventArgs e)
		{
			try
			{
				int focusedDataSourceRowIndex = this.gvEstimates.GetFocusedDataSourceRowIndex();
				if (focusedDataSourceRowIndex >= 0)
				{
					TransactionViewModel transactionViewModel = this._estimates[focusedDataSourceRowIndex];
					if (XtraMessageBox.Show("Are you sure you want to Void Estimate?", "Confirm Deletion", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						Transaction transactionById = EntityTools.GetTransactionById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), transactionViewModel.Id, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
						if (transactionById.TransactionTypeId == (long)TranactionTypes.Estimate)
						{
							transactionById.VoidedBy = new long?(GlobalPM.Instance.Employee.EmployeeId);
							transactionById.VoidedDate = new DateTime?(DateTime.Now);
							transactionById.VoidedReason = string.Empty;
							transactionById.IsVoided = true;
							SaveResultWrapper saveResultWrapper = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { transactionById }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
							// Ok is null when the wrapper or its SaveResult is null, and
							// GetValueOrDefault turns that into false. The row leaves the list
							// only after a successful save.
							bool? ok = saveResultWrapper?.SaveResult?.Ok;
							if (ok.GetValueOrDefault())
							{
								this._estimates.Remove(transactionViewModel);
								this.gvEstimates.RefreshData();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "btnVoid_Click", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CustomerForms\\AddOrUpdateCustomer.cs", 1916);
			}
		}

		private void repositoryItemUsePercentCalc_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				int focusedDataSourceRowIndex = this.gvPriceBook.GetFocusedDataSourceRowIndex();
				if (focusedDataSourceRowIndex >= 0)
				{
					PriceBookEntryViewModel priceBookEntryViewModel = this._vm.PriceBookEntries[focusedDataSourceRowIndex];
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "repositoryItemUsePercentCalc_CheckedChanged", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CustomerForms\\AddOrUpdateCustomer.cs", 1933);
			}
		}

		/// <summary>
		/// Runs while a percent-off cell is being edited, before the new value is committed. The
		/// edit is cancelled for entries that do not use percent calculation.
		/// </summary>
		private void repositoryItemPercentOff_EditValueChanging(object sender, ChangingEventArgs e)
		{
			try
			{
				int focusedDataSourceRowIndex = this.gvPriceBook.GetFocusedDataSourceRowIndex();
				if (focusedDataSourceRowIndex >= 0)
				{
					PriceBookEntryViewModel priceBookEntryViewModel = this._vm.PriceBookEntries[focusedDataSourceRowIndex];
					if (!priceBookEntryViewModel.UsePercentCalc)
					{
						e.Cancel = true;
					}
					else
					{
						decimal percentOff;
						if (decimal.TryParse((e.NewValue != null) ? e.NewValue.ToString() : null, out percentOff))
						{
							// Values above 1 are read as whole percentages. Entering 15 on a
							// catalog price of 40 gives 0.15 and a price of 40 - 6 = 34. Exactly 1
							// stays 1 and gives a price of 0.
							if (percentOff > 1m)
							{
								percentOff /= 100m;
							}
							priceBookEntryViewModel.CalculatedPrice = priceBookEntryViewModel.CatalogPrice - priceBookEntryViewModel.CatalogPrice * percentOff;
							priceBookEntryViewModel.CustomerPrice = priceBookEntryViewModel.CalculatedPrice;
							priceBookEntryViewModel.PercentOffCatalog = percentOff;
						}
						// The grid refreshes even when the value does not parse as a decimal; in
						// that case the prices stay as they were.
						this.gvPriceBook.RefreshData();
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "repositoryItemPercentOff_EditValueChanging", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CustomerForms\\AddOrUpdateCustomer.cs", 1966);
			}
		}

		private void repositoryItemPercentOff_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{
		}

		private void repositoryItemPercentOff_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
		}

		/// <summary>
		/// Pressing on a row cell starts a drag selection. Pressing on headers, empty space or
		/// other areas does not.
		/// </summary>
		private void gvPriceBook_MouseDown(object sender, MouseEventArgs e)
		{
			GridHitInfo gridHitInfo = this.gvPriceBook.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
			if (gridHitInfo.InRowCell)
			{
				this._isDragging = true;
				this.gvPriceBook.SelectRow(gridHitInfo.RowHandle);
			}
		}

		/// <summary>
		/// While the left button is held after a press on a cell, each row the pointer passes over
		/// is also selected, which lets the user sweep-select a block of rows.
		/// </summary>
		private void gvPriceBook_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && this._isDragging)
			{
				GridHitInfo gridHitInfo = this.gvPriceBook.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
				if (gridHitInfo.InRowCell)
				{
					this.gvPriceBook.SelectRow(gridHitInfo.RowHandle);
				}
			}
		}

		/// <summary>
		/// Any mouse release ends the drag, wherever it happens.
		/// </summary>
		private void gvPriceBook_MouseUp(object sender, MouseEventArgs e)
		{
			this._isDragging = false;
		}

		/// <summary>
		/// Applies one value from the price-or-percent prompt to every selected price book row.
		/// Negative handles, such as group rows, and rows that are not price book entries are
		/// skipped.
		/// </summary>
		private void setAllToFirstInSelectedListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				int[] selectedRows = this.gvPriceBook.GetSelectedRows();
				if (Enumerable.Count<int>(selectedRows) > 0)
				{
					using (PriceOrPercentPrompt priceOrPercentPrompt = new PriceOrPercentPrompt())
					{
						if (priceOrPercentPrompt.ShowDialog() == DialogResult.OK)
						{
							foreach (int rowHandle in selectedRows)
							{
								if (rowHandle >= 0)
								{
									object row = this.gvPriceBook.GetRow(rowHandle);
									if (row is PriceBookEntryViewModel)
									{
										PriceBookEntryViewModel priceBookEntryViewModel = row as PriceBookEntryViewModel;
										// With "$", the value becomes the calculated price
										// directly, and UsePercentCalc and PercentOffCatalog are
										// left as they were.
										if (priceOrPercentPrompt.ReturnOperator == "$")
										{
											priceBookEntryViewModel.CalculatedPrice = priceOrPercentPrompt.ReturnValue;
										}
										else
										{
											// As in the per-cell edit, values above 1 are read as
											// whole percentages, so 0.2 and 20 both take 20
											// percent off.
											decimal percent = priceOrPercentPrompt.ReturnValue;
											if (percent > 1m)
											{
												percent /= 100m;
											}
											// Unlike the per-cell edit, this path sets
											// CalculatedPrice but not CustomerPrice.
											priceBookEntryViewModel.CalculatedPrice = priceBookEntryViewModel.CatalogPrice - priceBookEntryViewModel.CatalogPrice * percent;
											priceBookEntryViewModel.UsePercentCalc = true;
											priceBookEntryViewModel.PercentOffCatalog = percent;
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "setAllToFirstInSelectedListToolStripMenuItem_Click", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CustomerForms\\AddOrUpdateCustomer.cs", 2066);
			}
			finally
			{
				this.gvPriceBook.RefreshData();
			}
		}

		/// <summary>
		/// Copies the date range and the include-voided flag into fields for the worker. It then
		/// disables the button and shows the progress bar; neither is restored in this handler.
		/// </summary>
		private void btnWOHistory_ApplyFilters_Click(object sender, EventArgs e)
		{
			try
			{
				if (!this.bgwFetchWOData.IsBusy)
				{
					this._woHistoryDateBegin = this.dateEditWOHistory_Start.DateTime;
					this._woHistoryDateEnd = this.dateEditWOHistory_End.DateTime;
					this.btnWOHistory_ApplyFilters.Enabled = false;
					this._includeVoid = this.chkIncludeVoided.Checked;
					this.progressWOHistory.Show();
					this.bgwFetchWOData.RunWorkerAsync();
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "btnWOHistory_ApplyFilters_Click", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CustomerForms\\AddOrUpdateCustomer.cs", 2095);
			}
		}

		private void bgwFetchWOData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				// The shared history list is cleared on the worker thread before the new results
				// are built.
				this._woHistory.Clear();
				using (viewWODMinimalService viewWODMinimalService = new viewWODMinimalService())
				{
					RdbQuery rdbQuery = new RdbQuery(typeof(viewWODMinimal));
					// One millisecond short of a day is added to the end date, so an end date at
					// midnight covers that whole day through its last millisecond.
					rdbQuery.AddClause(viewWODMinimalDataRow.WOStartDateEntityColumn, EntityQueryOp.Between, new object[] { this._woHistoryDateBegin, this._woHistoryDateEnd.AddDays(1.0).AddMilliseconds(-1.0) });
					if (!this._includeVoid)
					{
						// Unless voided orders are included, only OPEN and COMPLETE work orders
						// match.
						rdbQuery.AddClause(viewWODMinimalDataRow.WorkOrderStatusEntityColumn, EntityQueryOp.In, new List<string> { "OPEN", "COMPLETE" });
					}
					rdbQuery.AddClause(viewWODMinimalDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, this._customer.CustomerCode);
					rdbQuery.AddClause(viewWODMinimalDataRow.LineItemCustomerCodeEntityColumn, EntityQueryOp.EQ, this._customer.CustomerCode);
					// The Or joins the two customer-code clauses, so a row matches when either the
					// work order's customer or its line item's customer is this customer.
					rdbQuery.AddOperator(EntityBooleanOp.Or);
					EntityList<viewWODMinimal> entityList = viewWODMinimalService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, rdbQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
					if (entityList != null && Enumerable.Count<viewWODMinimal>(entityList) > 0)
					{
						// Rows are grouped by work order, and each group's first row supplies the
						// header fields.
						foreach (IGrouping<long, viewWODMinimal> workOrderRows in from g in entityList
						group g by g.WorkOrderId)
						{
							viewWODMinimal headerRow = Enumerable.FirstOrDefault<viewWODMinimal>(workOrderRows);
							WorkOrderHistoryViewModel workOrderHistoryViewModel = new WorkOrderHistoryViewModel(headerRow);
							List<viewWODMinimal> rows = workOrderRows.ToList<viewWODMinimal>();
							// Rows with the same extended SKU, notes, line-item customer and price
							// become one line. All other fields come from the first row.
							foreach (var lineRows in from g in rows
							group g by new
							{
								g.SkuExtended,
								g.Notes,
								g.LineItemCustomer,
								g.Price
							})
							{
								viewWODMinimal line = lineRows.ToList<viewWODMinimal>().FirstOrDefault<viewWODMinimal>();
								WorkOrderMinimalViewModel workOrderMinimalViewModel = new WorkOrderMinimalViewModel
								{
									WorkOrderId = line.WorkOrderId,
									WorkOrderNumber = line.WorkOrderNum,
									WorkOrderStatus = line.WorkOrderStatus,
									WO_CustomerName = line.WOCustomerName,
									WO_CustomerPhone = line.WOCustomerPhone,
									WO_CustomerEmail = line.WOCustomerEmail,
									WO_CustomerCompany = line.WOCustomerCompany,
									WO_StartDate = line.WOStartDate,
									WO_DueDate = line.WODueDate,
									WO_Notes = line.WONotes,
									Sku = line.Sku,
									SkuExtended = line.SkuExtended,
									Description = line.Description,
									Size1 = line.Size1,
									Size2 = line.Size2,
									Color = line.Color,
									Department = line.Department,
									PrimaryVendor = line.PrimaryVendor,
									Quantity = lineRows.Sum((viewWODMinimal o) => o.Quantity.GetValueOrDefault()),
									UnitPrice = line.UnitPrice,
									WOD_CreateDate = line.WODCreateDate,
									WOD_ModifyDate = line.WODModifyDate,
									WOD_Notes = line.Notes,
									Price = line.Price.GetValueOrDefault(),
									DiscountAmount = line.DiscountAmount,
									WOD_Status = line.WODStatus,
									Technician = line.Technician,
									LineItemCustomerName = line.LineItemCustomer,
									LineItemCustomerPhone = line.LineItemCustomerPhone,
									LineItemCustomerEmail = line.LineItemCustomerEmail
								};
								// The line total uses the summed quantity and the first row's unit
								// price. Merging rows with quantities 2 and 3 at a unit price of
								// 10 gives 5 and 50.
								workOrderMinimalViewModel.TotalLineItemPrice = workOrderMinimalViewModel.Quantity * workOrderMinimalViewModel.UnitPrice;
								workOrderHistoryViewModel.WorkOrderDetails.Add(workOrderMinimalViewModel);
							}
							// The work order subtotal is the sum of its line totals.
							workOrderHistoryViewModel.SubTotal = workOrderHistoryViewModel.WorkOrderDetails.Sum((WorkOrderMinimalViewModel s) => s.TotalLineItemPrice);
							this._woHistory.Add(workOrderHistoryViewModel);
						}
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "bgwFetchWOData_DoWork", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\CustomerForms\\AddOrUpdateCustomer.cs", 2176);
			}
		}
	}
}
