/*
 * Shows products with their default min and max values in a grid, loads them on a background
 * worker into the view model's list, and writes chosen values back to the database on a second
 * worker. The user selects rows with the buttons or context menu (which act on the rows the
 * current filter shows), stamps one min/max pair onto every selected row, then saves. Saving
 * fetches Product entities in id batches of 500, copies the values across and saves in batches of
 * 5000, posting status text to the label. The view model's list and _eList are shared between the
 * UI thread and the save worker, and the completion handler reads _eList to decide which message
 * to show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EntityServices;
using EntityServices.Services;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using RT_CoreUi.Controls;

namespace HeadOffice2_5
{
  public partial class BulkProductMinMaxUpdate : XtraForm
  {
    /// <summary>
    /// Its ProductsMinMaxVms list is the binding source's data, so grid data-source row indexes
    /// index straight into it.
    /// </summary>
    private BulkProductMinMaxUpdateViewModel _vm;
    /// <summary>
    /// Entities waiting to be saved. A batch is cleared only when it saves successfully, so after a
    /// failed save it still holds entities, and the completion handler reports their count.
    /// </summary>
    private EntityList<Entity> _eList;
    public BulkProductMinMaxUpdate()
    {
      InitializeComponent();

      _vm = new BulkProductMinMaxUpdateViewModel();

      // Binding happens before the load starts, and bgwLoadProducts_RunWorkerCompleted only
      // refreshes the grid instead of rebinding.
      bsProductMinMaxData.DataSource = _vm.ProductsMinMaxVms;
      progressPanel1.Show();
      bgwLoadProducts.RunWorkerAsync();
    }

    private void bgwLoadProducts_DoWork(object sender, DoWorkEventArgs e)
    {
      Stopwatch sw = Stopwatch.StartNew();
      // Runs on the worker thread, so the grid isn't touched here; the refresh waits for
      // RunWorkerCompleted on the UI thread.
      _vm.GetProductViewPaged();
      LoggingService.Instance.LogTrace("MinMax",LogLineUtil.Timing("LoadProducts",ref sw),GlobalPM.Instance.LoggingLevel);
    }

    private void bgwLoadProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      gvBulkProducts.RefreshData();
      progressPanel1.Hide();
    }

    private void btnSelectAll_Click(object sender, EventArgs e)
    {
      SetSelected(true);
    }

    private void btnDeselectAll_Click(object sender, EventArgs e)
    {
      SetSelected(false);
    }

    private void btnSetSelectedMinMax_Click(object sender, EventArgs e)
    {
      try
      {
        int min = 0, max = 0;
        using (MinMaxValuePrompt prompt = new MinMaxValuePrompt())
        {
          // Cancelling the prompt leaves every row's values as they were.
          if (prompt.ShowDialog() != DialogResult.OK)
          {
            return;
          }
          min = prompt.Min;
          max = prompt.Max;
        }

        // Takes every selected row, including rows the current filter hides, unlike SetSelected,
        // which changes only visible rows.
        var selectedVmList =
          _vm.ProductsMinMaxVms.Where(i => i.Selected)?.ToList();

        foreach (var minMaxVm in selectedVmList)
        {
          minMaxVm.DefaultMin = min;
          minMaxVm.DefaultMax = max;
        }
        gvBulkProducts.RefreshData();
      }
      catch (Exception exception)
      {
        LoggingService.Instance.LogException(exception,GlobalPM.Instance.ExCoreInfo,false,nameof(btnSetSelectedMinMax_Click));
        XtraMessageBox.Show(exception.Message);
      }
    }

    private void btnUpdateProducts_Click(object sender, EventArgs e)
    {
      // The buttons stay disabled until bgwSaveChanges_RunWorkerCompleted, so a second save can't
      // be started while the worker is busy.
      btnUpdateProducts.Enabled = false;
      btnDeselectAll.Enabled = false;
      btnSelectAll.Enabled = false;
      btnSetSelectedMinMax.Enabled = false;
      progressSavePanel.Show();
      bgwSaveChanges.RunWorkerAsync();
    }

    private void SaveChanges()
    {
      try
      {
        int intBatchSize = 500;
        _eList = new EntityList<Entity>();
        var selectedVmList = _vm.ProductsMinMaxVms?.Where(i => i.Selected)?.ToList();
        // Keyed by ProductId, so two selected rows with the same ProductId make ToDictionary
        // throw. The catch below logs that and rethrows it. With nothing selected the dictionary
        // is empty, nothing is fetched or saved, and the completion handler reports success.
        var entityDict =
          selectedVmList?.ToDictionary(
            x => x.ProductId,
            y =>
              new MinMaxClass(y.ProductId, y.DefaultMin, y.DefaultMax));
        var entities = new EntityList<Product>();
        var idList = new List<long>();
        var count = 0;
        bgwSaveChanges.ReportProgress(0, "Fetching Product Entities for update");
        using (ProductService productService = new ProductService())
        {
          // Ids are queried in groups of 500. For example, 1,234 selected ids give two queries of
          // 500 inside the loop and one query for the remaining 234 after it.
          foreach (var id in entityDict.Keys)
          {
            idList.Add(id);
            count++;
            if (idList.Count() >= intBatchSize)
            {
              LoggingService.Instance.LogInfo("Fetching " + idList.Count + " ids.",GlobalPM.Instance.LoggingLevel);
              bgwSaveChanges.ReportProgress(0, "Fetching ids.");
              var productQuery = new RdbQuery(typeof(Product));
              productQuery.AddClause(
                ProductDataRow.CompanyCodeEntityColumn,
                EntityQueryOp.EQ,
                GlobalPM.Instance.CompanyCode);
              productQuery.AddClause(
                ProductDataRow.IdEntityColumn,
                EntityQueryOp.In,
                idList);

              entities.AddRange(productService.ToEntityList(
                GlobalPM.Instance.PersistenceManager,
                LoggingService.Instance,
                productQuery,
                GlobalPM.Instance.GetQueryStrategy(),
                GlobalPM.Instance.LoggingLevel
              ));
              idList.Clear();
              LoggingService.Instance.LogInfo($"Total Ids Added {entities.Count}",GlobalPM.Instance.LoggingLevel);
            }
          }

          // Fetches the ids left over when the count isn't a multiple of 500.
          if (idList != null && idList.Any())
          {
            LoggingService.Instance.LogInfo("Final Batch",GlobalPM.Instance.LoggingLevel);
            var productQuery = new RdbQuery(typeof(Product));
            productQuery.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.In, idList);
            entities.AddRange(productService.ToEntityList(
              GlobalPM.Instance.PersistenceManager,
              LoggingService.Instance,
              productQuery,
              GlobalPM.Instance.GetQueryStrategy(),
              GlobalPM.Instance.LoggingLevel
            ));
            bgwSaveChanges.ReportProgress(0, "Products Added To List");
            idList.Clear();
          }
        }

           bgwSaveChanges.ReportProgress(0,$"Beginning Save Process on {entities.Count()} Products");
        foreach (var entity in entities)
        {
          // Finds the new values by the fetched entity's Id. An entity with no matching entry is
          // neither changed nor queued.
          entityDict.TryGetValue(entity.Id, out MinMaxClass clssMinMax);
          if (clssMinMax != null)
          {
            entity.DefaultMin = clssMinMax.Min;
            entity.DefaultMax = clssMinMax.Max;
            _eList.Add(entity);
            // For example, 12,000 matched entities save at 5,000 and at 10,000, and the last 2,000
            // save after the loop.
            int intUpdateBatchSize = 5000;
            if (_eList.Count >= intUpdateBatchSize)
            {
              LoggingService.Instance.LogInfo($"Saving Batch of {intUpdateBatchSize}",GlobalPM.Instance.LoggingLevel);
              var wrapper = (GlobalPM.Instance.SaveEntitesSafely(_eList,
                LoggingService.Instance, GlobalPM.Instance.LoggingLevel));

              // If a save fails, _eList isn't cleared, so its count stays at or above 5000. Every
              // later matched entity then triggers another save of the whole accumulated list.
              if (wrapper.SaveResult != null)
              {
                if (wrapper.SaveResult.SaveOperation.Equals(SaveOperation.Save))
                {
                  bgwSaveChanges.ReportProgress(0, $"{_eList.Count()} Modified.  Save Result: {wrapper.SaveResult.SaveOperation}");
                  _eList.Clear();
                  LoggingService.Instance.LogInfo("Saved Batch",GlobalPM.Instance.LoggingLevel);
                }
                else
                {
                  bgwSaveChanges.ReportProgress(0, $@"There were some issues in saving. Entities with errors:{wrapper.SaveResult.EntitiesWithErrors.Count()}");
                  LoggingService.Instance.LogInfo("Error Saving Batch",GlobalPM.Instance.LoggingLevel);
                }
              }
              LoggingService.Instance.LogInfo($"Batch of {intUpdateBatchSize} Saved. Preparing Next Batch",GlobalPM.Instance.LoggingLevel);
              bgwSaveChanges.ReportProgress(0, "Building Next Batch");
            }
          }
        }


        // Saves whatever remains below the 5000 threshold.
        if (_eList?.Any() ?? false)
        {
          Console.WriteLine("Save Last Batch");
          var wrapper = (
            GlobalPM.Instance.SaveEntitesSafely(_eList,
              LoggingService.Instance, GlobalPM.Instance.LoggingLevel));
          if (wrapper.SaveResult != null)
          {
            if (wrapper.SaveResult.SaveOperation.Equals(SaveOperation.Save))
            {
              bgwSaveChanges.ReportProgress(0, $"{_eList.Count()} Modified.  Save Result: {wrapper.SaveResult.SaveOperation}");
              _eList.Clear();
              Console.WriteLine("Last Batch Saved");
            }
            else
            {
              bgwSaveChanges.ReportProgress(0, $@"There were some issues in saving. Entities with errors:{wrapper.SaveResult.EntitiesWithErrors.Count()}");
              Console.WriteLine("Error Saving Batch");
            }
          }
        }
      }
      catch (Exception e)
      {
        // Exceptions are logged here and rethrown, so RunWorkerCompleted receives them in e.Error.
        LoggingService.Instance.LogException(e,GlobalPM.Instance.ExCoreInfo,false,nameof(SaveChanges));
        throw;
      }
    }
    /// <summary>
    /// Progress is always reported as 0 percent; only the UserState text reaches the status label.
    /// </summary>
    private void bgwSaveChanges_DoWork(object sender, DoWorkEventArgs e)
    {
      bgwSaveChanges.ReportProgress(0, "Beginning Save Routine");
      SaveChanges();
    }

    private void bgwSaveChanges_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Checked in order: an exception from SaveChanges, then entities still in _eList, then
      // success.
      if (e.Error != null)
      {
        XtraMessageBox.Show(e.Error.Message);
      }
      else if ((_eList?.Any() ?? false))
      {
        XtraMessageBox.Show($"Entites left unsaved:{_eList.Count()}!");
      }
      else
      {
        XtraMessageBox.Show("Entites Updated!");
        // Setting DialogResult closes the form when it was opened with ShowDialog.
        this.DialogResult = DialogResult.OK;
      }
      // The panel and buttons are restored in all three outcomes.
      progressSavePanel.Hide();
      btnUpdateProducts.Enabled = true;
      btnDeselectAll.Enabled = true;
      btnSelectAll.Enabled = true;
      btnSetSelectedMinMax.Enabled = true;
    }
    /// <summary>
    /// Applies only to rows the grid currently shows, so a find or filter narrows the change.
    /// RowCount counts visible rows, and each is mapped from visible index to row handle to list
    /// index; a negative index (a row with no data-source row) is skipped.
    /// </summary>
    private void SetSelected(bool state)
    {
      var count = gvBulkProducts.RowCount;
      for (int i = 0; i < count; i++)
      {
        var visibleRow = gvBulkProducts.GetVisibleRowHandle(i);
        var indexNum = gvBulkProducts.GetDataSourceRowIndex(visibleRow);
        if (indexNum < 0) continue;
        _vm.ProductsMinMaxVms[indexNum].Selected = state;
      }
      gvBulkProducts.RefreshData();
    }

    /// <summary>
    /// Runs on the UI thread, so the label can be updated directly from the worker's messages.
    /// </summary>
    private void bgwSaveChanges_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      lblStatus.Text = $@"Status: {e.UserState}";
    }

    private void selectSkuGroupToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var position = gvBulkProducts.FocusedRowHandle;
      // A negative handle means no data row is focused, and the menu item then does nothing.
      if (position > -1)
      {
        var indexNum = gvBulkProducts.GetDataSourceRowIndex(position);
        string focusedSku = _vm.ProductsMinMaxVms[indexNum].Sku;
        // Replaces any existing filter with one matching this Sku exactly.
        gvBulkProducts.ActiveFilterCriteria = new BinaryOperator("Sku", focusedSku);
      }
    }

    private void selectAllVisibleToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Routes to the button handlers, so both menu items act only on visible rows.
      btnSelectAll?.PerformClick();
    }

    private void deselectAllVisibleToolStripMenuItem_Click(object sender, EventArgs e)
    {
      btnDeselectAll?.PerformClick();
    }

    private void resetDataToOriginalToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // A reload already in progress is left alone, because the worker can't be started twice.
      if (bgwLoadProducts.IsBusy)
      {
        return;
      }
      progressPanel1.Show();
      // Unsaved edits and selections are discarded, and the grid empties until the reload
      // completes.
      _vm.ProductsMinMaxVms.Clear();
      gvBulkProducts.RefreshData();
      bgwLoadProducts.RunWorkerAsync();
      // Clears the Sku filter that the "Filter by this Sku" item may have set, so every reloaded
      // row shows.
      gvBulkProducts.ActiveFilterString = string.Empty;
    }
  }
}
