/*
 * Drives a form for bulk edits of per-store inventory rows. A worker loads the rows for the
 * inventory groups ticked in the group picker into the view model's list, and the grid shows that
 * list through a binding source. Users tick rows and change Min, Max, UseStorePrice and
 * StorePrice, either in the grid or for all ticked rows through a prompt. Save runs a second
 * worker that fetches the matching stored entities in batches, copies the edited values onto them
 * and saves them in batches while reporting status text. The outcome is read from two fields once
 * that worker completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HeadOffice2_5.ViewModels;
using EntityServices.ViewModels;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RT2_5.Models.Interfaces;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.InvStoreQuantityForms
{
	public partial class BulkInvStoreQuantityModifications : XtraForm
	{
		#region Fields
		/// <summary>
		/// Owns the row list that the grid, the selection helpers and the save all index into.
		/// </summary>
		private BulkInvStoreQuantityModificationsViewModel _vm;
		/// <summary>
		/// Set by SaveChanges when an exception ends the save, and read by the completion handler.
		/// </summary>
		private bool _exitWithError = false;
		/// <summary>
		/// Entities copied from edited rows and not yet confirmed as saved; a non-empty list after
		/// the save finishes is reported as unsaved.
		/// </summary>
		private EntityList<Entity> _eList;
		#endregion

		public BulkInvStoreQuantityModifications()
		{
			InitializeComponent();
			_vm = new BulkInvStoreQuantityModificationsViewModel();
			// Binding the list itself keeps data source row indexes equal to list positions, which
			// SetSelected and the filter handler rely on.
			bsInvStoreQuantities.DataSource = _vm.InvStoreQuantities;
			SetCustomLabels();

			//set some colors to show editable
			this.colUseStorePrice.AppearanceCell.BackColor = Color.LightGreen;
			this.colStorePrice.AppearanceCell.BackColor = Color.LightGreen;
			this.colMin.AppearanceCell.BackColor = Color.LightGreen;
			this.colMax.AppearanceCell.BackColor = Color.LightGreen;
		}

		private void SetCustomLabels()
		{
			var gpm = GlobalPM.Instance;

			try
			{
				CompanyLabel _companyLabels = gpm.CompanyLabel;

				// The caption is only replaced when the label has text, so a null label object or
				// a blank label keeps the designer caption.
				if (!string.IsNullOrWhiteSpace(_companyLabels?.Description1Label))
				{
					colDescription.Caption = _companyLabels.Description1Label;
				}
			}
			catch (Exception rtEx)
			{
				// A failure here is logged but not shown, and the form still opens.
				LoggingService.Instance.LogException(rtEx, gpm.ExCoreInfo, false);
			}
		}

		private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
		{
			// Fills the view model's groups on the worker thread; the completion handler then
			// repaints the grid on the UI thread.
			_vm.LoadInvGroups(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
		}

		private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			gvInvStoreQuantityRecords.RefreshData();
		}

		private void btnRefreshData_Click(object sender, EventArgs e)
		{

			// A click while a load is running is ignored rather than queued.
			if (!bgwRefreshData.IsBusy)
			{
				this.progressPanel1.Show();
				bgwRefreshData.RunWorkerAsync();
			}

		}

		private void bgwRefreshData_DoWork(object sender, DoWorkEventArgs e)
		{
			// The group Ids come from the picker's ticked entries; with none ticked the list is
			// empty and is still passed on.
			var InvGroupIds = multiSelectInvGroups1.InvGroups.Where(i => i.Selected)?.Select(i => i.InvGroupId).ToList();
			_vm.LoadInvStoreQuantities(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, InvGroupIds, GlobalPM.Instance.LoggingLevel, GlobalPM.Instance.CompanyCode);
		}

		private void progressPanel1_Click(object sender, EventArgs e)
		{

		}

		private void bgwRefreshData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.progressPanel1.Hide();
			gvInvStoreQuantityRecords.RefreshData();
		}

		private void BulkInvStoreQuantityModifications_Load(object sender, EventArgs e)
		{

		}

		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			SetSelected(true);
		}

		private void SetSelected(bool state)
		{
			try
			{
				// RowCount covers visible rows including group header rows, because the view
				// groups by InvGroupName.
				var gridViewRowCount = this.gvInvStoreQuantityRecords.RowCount;

				for (int i = 0; i < gridViewRowCount; i++)
				{
					int visibleIndex = gvInvStoreQuantityRecords.GetVisibleRowHandle(i);
					// Group header rows have no data source row and give a negative index, so they
					// are skipped; only data rows hidden by filter or collapse are untouched
					// because they are not visited.
					int index = gvInvStoreQuantityRecords.GetDataSourceRowIndex(visibleIndex);
					if (index < 0) continue;
					_vm.InvStoreQuantities[index].Selected = state;
				}
				// The grid is repainted because the list items are changed directly rather than
				// through the grid.
				gvInvStoreQuantityRecords.RefreshData();
			}
			catch (Exception rtEx)
			{
				LoggingService.Instance.LogException(rtEx, GlobalPM.Instance.ExCoreInfo, false);
				XtraMessageBox.Show(rtEx.Message);
			}
		}

		private void btnDeselect_Click(object sender, EventArgs e)
		{
			SetSelected(false);
		}

		private void filterBySkuGroupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				int selectedRowHandle = gvInvStoreQuantityRecords.FocusedRowHandle;

				// Group rows have negative handles, so the filter is only applied when a data row
				// is focused.
				if (selectedRowHandle > -1)
				{
					var sku = this._vm.InvStoreQuantities[gvInvStoreQuantityRecords.GetDataSourceRowIndex(selectedRowHandle)].Sku;
					// BinaryOperator builds the Sku = value criterion and quotes the value, giving
					// a filter such as (Sku = 'ABC').
					this.gvInvStoreQuantityRecords.ActiveFilterString = "(" + new DevExpress.Data.Filtering.BinaryOperator("Sku", sku).ToString() + ")";
				}
			}
			catch (Exception rtEx)
			{
				LoggingService.Instance.LogException(rtEx, GlobalPM.Instance.ExCoreInfo, false);
				XtraMessageBox.Show(rtEx.Message);
			}
		}

		private void resetToOriginalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (bgwRefreshData.IsBusy) return;
			this.progressPanel1.Show();
			// The rows are cleared and the grid repainted first, so old values vanish while the
			// reload runs and the edits are discarded.
			_vm.InvStoreQuantities.Clear();
			gvInvStoreQuantityRecords.RefreshData();
			bgwRefreshData.RunWorkerAsync();
			// Clearing the filter runs on the UI thread right after the reload starts, so reloaded
			// rows are shown unfiltered.
			this.gvInvStoreQuantityRecords.ActiveFilterString = string.Empty;
		}

		private void selectAllVisibleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.btnSelectAll?.PerformClick();
		}

		private void deselectAllVisibleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.btnDeselect?.PerformClick();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Counted before any worker check, so the "No items selected" message appears even
			// while a load is running.
			var selectedItems = _vm.InvStoreQuantities.Where(i => i.Selected);

			if (selectedItems.Count() > 0)
			{
				// If any worker is busy the click does nothing and shows no message.
				if (!bgwFetchData.IsBusy && !bgwSaveChanges.IsBusy && !bgwRefreshData.IsBusy)
				{
					this.progressSavePanel.Show();
					bgwSaveChanges.RunWorkerAsync();
				}
			}
			else
			{
				XtraMessageBox.Show("No items selected!");
			}
		}

		private void bgwSaveChanges_DoWork(object sender, DoWorkEventArgs e)
		{
			SaveChanges();
		}



		private void bgwSaveChanges_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{

			this.progressSavePanel.Hide();
			// Unsaved entities are checked before the error flag, so a failed batch save is
			// reported by its count even when no exception was raised.
			if (_eList?.Any() == true)
			{
				XtraMessageBox.Show(string.Format("Entites left unsaved:{0}!", _eList.Count()));
			}
			else if (_exitWithError)
			{
				XtraMessageBox.Show("Error Saving! Try Again.");
			}
			else
			{
				XtraMessageBox.Show("Entites Updated!");
				// Setting DialogResult closes the form when it was opened as a modal dialog.
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			this.btnBulkSet.Enabled = true;
			this.btnDeselect.Enabled = true;
			this.btnSelectAll.Enabled = true;
			this.btnSave.Enabled = true;
		}

		private void SaveChanges()
		{
			try
			{
				// With 1200 selected Ids the fetch runs as two queries of 500 and a final query of
				// 200.
				int batchSize = 500; //Fetch Batch Size for Backing Stores
				_exitWithError = false;

				this._eList = new EntityList<Entity>();
				//Get Selected Quantities for an update
				var selectedQuantities = this._vm.InvStoreQuantities?.Where(i => i.Selected)?.ToList();
				//Create Dictionary of IdEntities and Values
				Dictionary<long, RT2_5.Models.Unmapped.PriceMinMaxContainer> selectedItems = selectedQuantities.ToDictionary(x => x.Id, y => new RT2_5.Models.Unmapped.PriceMinMaxContainer(y.ProductId, y.StorePrice, y.UseStorePrice, y.Min, y.Max));

				//Create List to Hold Fetched Entities
				EntityList<RT2_5.Models.InvStoreQty> entities = new EntityList<RT2_5.Models.InvStoreQty>();
				//Build Query 
				List<long> idEntities = new List<long>();
				int count = 0;

				// Each selected Id appears once as a dictionary key. A repeated Id makes
				// ToDictionary throw above, which the outer catch logs and flags as an error, so nothing is saved.
				bgwSaveChanges.ReportProgress(0, "Fetching InvStoreQty Entities for update");
				using (InvStoreQtyService service = new InvStoreQtyService())
				{
					foreach (var item in selectedItems.Keys)
					{
						idEntities.Add(item);
						count++;

						//give some breathing room in remote environments
						if (idEntities.Count() >= batchSize)
						{
							var q = new RdbQuery(typeof(RT2_5.Models.InvStoreQty));
							q.AddClause(RT2_5.Models.InvStoreQty.IdEntityColumn, EntityQueryOp.In, idEntities);
							// Full batches read with DataSourceThenCache, while the final batch
							// uses the application's current query strategy.
							entities.AddRange(service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, q, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel));
							idEntities.Clear();
						}
					}

					if (idEntities?.Any() == true)
					{
						Console.WriteLine("Final Batch");
						var q = new RdbQuery(typeof(RT2_5.Models.InvStoreQty));
						q.AddClause(RT2_5.Models.InvStoreQty.IdEntityColumn, EntityQueryOp.In, idEntities);
						entities.AddRange(service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, q, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
						bgwSaveChanges.ReportProgress(0, "InvStoreQty Added To List");
						idEntities.Clear();
					}
				}

				bgwSaveChanges.ReportProgress(0, $"Beginning Save Process on {entities.Count()} InvStoreQuantities");

				foreach (var entity in entities)
				{
					PriceMinMaxContainer item;
					// Every fetched entity was requested by one of the dictionary keys; item stays
					// null only if an Id is not found there.
					selectedItems.TryGetValue(entity.Id, out item);
					if (item != null)
					{
						entity.Min = item.Min;
						entity.Max = item.Max;
						entity.UseStorePrice = item.UseStorePrice;
						// A StorePrice of zero is never written, so the entity keeps its stored
						// price. Min, Max and UseStorePrice are always copied.
						if (item.StorePrice != decimal.Zero)
						{
							entity.StorePrice = item.StorePrice;
						}


						_eList.Add(entity);

						int saveBatchSize = 5000; //Commit Batch Size

						// With 12000 edited entities, saves happen at 5000 and 10000, and the last
						// 2000 are saved after the loop.
						if (true == (_eList.Count >= saveBatchSize))
						{
							Console.WriteLine($"Save Batch of {saveBatchSize}");
							var result = GlobalPM.Instance.SaveEntitesSafely(_eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
							if (result.SaveResult != null)
							{
								if (result.SaveResult.SaveOperation.Equals(SaveOperation.Save))
								{
									bgwSaveChanges.ReportProgress(0, $"{_eList.Count()} Modified.  Save Result: {result.SaveResult.SaveOperation}");
									// On success the list is cleared. After a failed save it is
									// kept, so later entities are added to it and the next save
									// attempt includes them.
									_eList.Clear();
									Console.WriteLine("Saved Batch");
								}
								else
								{
									bgwSaveChanges.ReportProgress(0, $"There were some issues in saving. Entities with errors:{result.SaveResult.EntitiesWithErrors.Count()}");
									Console.WriteLine("Error Saving Batch");
								}
							}
						}
					}
				}

				// When the total is an exact multiple of 5000 and every batch succeeded, the list
				// is already empty here. In that case this block and the cache removal inside it
				// do not run.
				if (_eList?.Any() == true)
				{
					Console.WriteLine("Save Last Batch");
					var result = GlobalPM.Instance.SaveEntitesSafely(_eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
					if (result.SaveResult != null)
					{
						if (result.SaveResult.SaveOperation.Equals(SaveOperation.Save))
						{
							bgwSaveChanges.ReportProgress(0, $"{_eList.Count()} Modified.  Save Result: {result.SaveResult.SaveOperation}");
							_eList.Clear();
							Console.WriteLine("Last Batch Saved");

							//clear now obsolete entities from the cache
							GlobalPM.Instance.RemoveQuantitiesFromCache();
						}
						else
						{
							bgwSaveChanges.ReportProgress(0, $"There were some issues in saving. Entities with errors:{result.SaveResult.EntitiesWithErrors.Count()}");
							Console.WriteLine("Error Saving Batch");
						}
					}
				}

			}
			catch (Exception rtEx)
			{
				// Errors are logged but not rethrown, so the worker completes normally and the
				// outcome is judged from _eList and _exitWithError.
				LoggingService.Instance.LogException(rtEx, GlobalPM.Instance.ExCoreInfo, false);
				_exitWithError = true;
			}
		}

		private void btnBulkSet_Click(object sender, EventArgs e)
		{
			// Edits are made only to the in-memory rows; nothing reaches the store until Save.
			var selectCount = _vm.InvStoreQuantities.Where(i => i.Selected).Count();

			if (selectCount == 0)
			{
				XtraMessageBox.Show("Don't forget to select the items to modify!");
				return;
			}

			using (Prompts.MinMaxStorePricePrompt prompt = new Prompts.MinMaxStorePricePrompt())
			{
				if (prompt.ShowDialog() == DialogResult.OK)
				{
					//we know user wants to update
					var min = prompt.Min;
					var max = prompt.Max;
					var storePrice = prompt.StorePrice;
					var useStorePrice = prompt.UseStorePrice;

					var selectedQuantities = this._vm.InvStoreQuantities?.Where(i => i.Selected)?.ToList();

					foreach (var i in selectedQuantities)
					{
						// Each value is applied only when its matching Use flag is set in the
						// prompt, so unchecked fields keep each row's current value.
						if (prompt.UseMin) { i.Min = min; }
						if (prompt.UseMax) { i.Max = max; }
						if (prompt.UseUseStorePrice) { i.UseStorePrice = useStorePrice; }
						if (prompt.UseStorePriceValue) { i.StorePrice = storePrice; }
					}
				}
				// Runs after a cancelled prompt as well, which only repaints unchanged rows.
				this.gvInvStoreQuantityRecords.RefreshData();
			}
		}

		private void bgwSaveChanges_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// Runs on the UI thread; only the text passed as user state is shown, since every
			// report sends 0 as the percentage.
			this.lblStatus.Text = $"Status: {e.UserState}";
		}

		private void costPercentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// A cancelled prompt yields null, and no price is changed.
				decimal? percent = GetPercentPrompt();
				if (percent == null) { return; }
				// Every loaded row is repriced, whether or not it is ticked.
				var selectedQuantities = this._vm.InvStoreQuantities?.ToList();

				foreach (var i in selectedQuantities)
				{
					// The prompt value is multiplied as given, with no division by 100: LastCost
					// 10 and a value of 0.25 give 10 + 2.5 = 12.5.
					var priceIncrease = i.LastCost * percent.Value;
					var newPrice = i.LastCost + priceIncrease;
					i.StorePrice = newPrice;
				}
				this.gvInvStoreQuantityRecords.RefreshData();
			}
			catch (Exception rtEx)
			{
				LoggingService.Instance.LogException(rtEx, GlobalPM.Instance.ExCoreInfo, false);
				XtraMessageBox.Show(rtEx.Message);
			}
		}

		/// <summary>
		/// Returns null when the dialog is not confirmed, so callers can tell a cancel from a
		/// chosen 0.
		/// </summary>
		private decimal? GetPercentPrompt()
		{
			decimal? percent = null;
			using (Prompts.PercentPrompt prompt = new Prompts.PercentPrompt())
			{
				if (prompt.ShowDialog() == DialogResult.OK)
				{
					percent = prompt.SelectedPercent;
				}
			}
			return percent;
		}
	}
}
