/*
 * Finds inventory store quantity rows whose on-order or UOM on-order quantity is below zero, pairs
 * each with its matching row from the product on-order view, and shows the stored and calculated
 * values side by side in a grid. The constructor starts the load worker, and its completion
 * handler binds the rows and enables the accept button. Accepting snapshots the rows and starts
 * the save worker, which writes the calculated value into each entity, sends processed ids back in
 * chunks so the grid can paint them green, then saves everything in one call. Both workers keep
 * any exception in a field, and their completion handlers read it on the UI thread.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Native;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Rdb;
using RT2_5.Models;
using RT2_5.Models.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Technician
{
public class LoadTestTypes
{
public const string GetAllNotifications = "Get All Notifications";
public const string GetWorkOrders = "Get Work Orders";
public const string GetCustomerTotalSales = "Get Customer Totals Sales";
public const string DashboardGetSalesCompData = "Dashboard Get Sales Comp Data";
public const string GetInvStoreQty = "Get InvStoreQty";
public const string DashboardGetSalesCompAlt = "Dashboard Get Sales Comp Alt";
}
public class OnOrderQuantityFixUpForm : XtraForm
{
/// <summary>
/// Set in the load worker's catch block and read by its completion handler, which checks this field
/// rather than the event's Error property.
/// </summary>
private Exception bgwLoad_Exception;
private Exception bgwSave_Exception;
/// <summary>
/// Snapshot taken on accept, so the save worker walks a plain list rather than the grid's bound
/// collection.
/// </summary>
private List<OnOrderComparisonViewModel> _workingCopy;
/// <summary>
/// Same rows keyed by InvStoreQtyId, so the progress handler can find each reported id directly.
/// </summary>
private Dictionary<long, OnOrderComparisonViewModel> _onOrderById;

private DevExpress.Utils.Layout.TablePanel tablePanel1;
private DevExpress.XtraGrid.GridControl gcOnOrderValues;
private DevExpress.XtraGrid.Views.Grid.GridView gvOnOrderValues;
private DevExpress.XtraEditors.LabelControl lblTitle;
private DevExpress.Utils.Layout.StackPanel stackPanel1;
private DevExpress.XtraEditors.SimpleButton btnAcceptChanges;
private System.ComponentModel.BackgroundWorker bgwLoadData;
private System.Windows.Forms.BindingSource bsData;
private DevExpress.XtraGrid.Columns.GridColumn colSku;
private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
private DevExpress.XtraGrid.Columns.GridColumn colDescription;
private DevExpress.XtraGrid.Columns.GridColumn colSize1;
private DevExpress.XtraGrid.Columns.GridColumn colSize2;
private DevExpress.XtraGrid.Columns.GridColumn colColor;
private DevExpress.XtraGrid.Columns.GridColumn colOnOrderQty;
private DevExpress.XtraGrid.Columns.GridColumn colCurrentOnOrderQty;
private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
private DevExpress.XtraEditors.SimpleButton btnCancel;
private DevExpress.XtraGrid.Columns.GridColumn colValueCorrected;
private System.ComponentModel.BackgroundWorker bgwCorrectAndSave;

/// <summary>
/// Starts empty and is replaced by a new list once loading succeeds.
/// </summary>
public BindingList<OnOrderComparisonViewModel> OnOrderData { get; set; }

private System.ComponentModel.IContainer components = null;

public OnOrderQuantityFixUpForm()
{
	InitializeComponent();
	OnOrderData = new BindingList<OnOrderComparisonViewModel>();

	// Stays disabled until the load produces rows, so saving cannot start on an empty grid.
	btnAcceptChanges.Enabled = false;
	progressPanel1.Show();
	bgwLoadData.RunWorkerAsync();
}

private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
{
	try
	{
		var invStoreqry = new RdbQuery(typeof(InvStoreQty));
		// The two clauses are joined with OR below, so a row matches when either quantity is
		// negative.
		invStoreqry.AddClause(InvStoreQtyDataRow.OnOrderQtyEntityColumn, EntityQueryOp.LT, 0);
		invStoreqry.AddClause(InvStoreQtyDataRow.UOMOnOrderQtyEntityColumn, EntityQueryOp.LT, 0);
		invStoreqry.AddOperator(EntityBooleanOp.Or);
		// Fetches each row's related Product in the same query.
		invStoreqry.AddSpan(EntityRelations.Product_InvStoreQty);
		var invStoreQs = EntityServices.Utilities.PmUtilities.GetEntities<InvStoreQty>(GlobalPM.Instance.PersistenceManager, invStoreqry, GlobalPM.Instance.GetQueryStrategy());

		var productIds = (from o in invStoreQs
						  select o.ProductId).Distinct().ToList();

		if (productIds.Count() == 0)
		{
			e.Result = null;
		}

		var onOrders = new IdeaBlade.Persistence.EntityList<viewProductOnOrderQty>();

		//Need to batch the load as part of the SQL IN is more than 2100 params so gets error "The incoming request has too many parameters. The server supports a maximum of 2100 parameters."
		foreach (var batch in productIds.Batch(100))
		{
			// With 250 distinct product ids, the loop runs three queries of 100, 100 and 50 ids,
			// each adding to onOrders.
			var qry = new RdbQuery(typeof(viewProductOnOrderQty));
			qry.AddClause(viewProductOnOrderQtyDataRow.ProductIdEntityColumn, EntityQueryOp.In, batch);
			onOrders.AddRange(EntityServices.Utilities.PmUtilities.GetEntities<viewProductOnOrderQty>(GlobalPM.Instance.PersistenceManager, qry, GlobalPM.Instance.GetQueryStrategy()));
		}
		var data = new List<OnOrderComparisonViewModel>();
		foreach (InvStoreQty invsq in invStoreQs)
		{
			// Matches on both InvGroupId and ProductId; when no view row matches, poo is null and
			// the view model gets null.
			viewProductOnOrderQty poo = onOrders.FirstOrDefault(o => o.InvGroupId.Equals(invsq.InvGroupId) && o.ProductId.Equals(invsq.ProductId));

			data.Add(new OnOrderComparisonViewModel(invsq, poo));
		}
		e.Result = data;
	}
	catch (Exception ex)
	{
		this.bgwLoad_Exception = ex;
		EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
	}
}

private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
{
	if (bgwLoad_Exception != null)
	{
		XtraMessageBox.Show(this.bgwLoad_Exception.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
		this.DialogResult = DialogResult.Cancel;
		return;
	}

	// After a caught exception, Result is never set, so this branch is skipped and the grid stays
	// empty.
	if (e.Result is List<OnOrderComparisonViewModel> viewmodels)
	{
		this.OnOrderData = new BindingList<OnOrderComparisonViewModel>(e.Result as List<OnOrderComparisonViewModel>);
		bsData.DataSource = this.OnOrderData;
		gvOnOrderValues.RefreshData();
		btnAcceptChanges.Enabled = true;
	}
	progressPanel1.Hide();

	// An empty result shows a message and closes the form with OK.
	if (OnOrderData.Count == 0)
	{
		XtraMessageBox.Show($"No Records Returned!", "No Issues Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
		this.DialogResult = DialogResult.OK;
	}
}

private void btnAcceptChanges_Click(object sender, EventArgs e)
{
	if (this.OnOrderData.Count <= 0)
	{
		return;
	}
	this._workingCopy = this.OnOrderData.ToList();
	// ToDictionary throws if two rows share an InvStoreQtyId.
	this._onOrderById = this._workingCopy.ToDictionary(x => x.InvStoreQtyId);
	this.btnAcceptChanges.Enabled = false;
	progressPanel1.Description = "Updating Records";
	progressPanel1.Show();

	this.bgwCorrectAndSave.RunWorkerAsync();

}

private void bgwCorrectAndSave_DoWork(object sender, DoWorkEventArgs e)
{
	var pendingIds = new List<long>();
	var sw = System.Diagnostics.Stopwatch.StartNew();
	try
	{
		for (int i = 0; i < _workingCopy.Count; i++)
		{
			var row = _workingCopy[i];
			// Rows without a loaded entity are skipped and never reported, so they stay unmarked.
			if (row?.InvStoreQty is null || row.InvStoreQty.IsNullEntity)
			{
				continue;
			}
			if (row.IsUOM)
			{
				// UOM rows take the calculated value into UOMOnOrderQty; all other rows take it
				// into OnOrderQty.
				row.InvStoreQty.UOMOnOrderQty = row.CurrentOnOrderQty;
			}
			else
			{
				// The int cast drops any fractional part, so 3.7 becomes 3 and -3.7 becomes -3.
				row.InvStoreQty.OnOrderQty = (int)row.CurrentOnOrderQty;
			}
			pendingIds.Add(row.InvStoreQtyId);

			// Flush progress every ~200 ms or at the end
			if ((sw.ElapsedMilliseconds >= 200 || i == this._workingCopy.Count - 1) && pendingIds.Count > 0)
			{
				// A copy is passed because the list is cleared next, and the handler runs later on
				// the UI thread.
				bgwCorrectAndSave.ReportProgress(0, pendingIds.ToList());
				pendingIds.Clear();
				sw.Restart();
			}
		}

		// A single save covers every changed entity, so rows are painted as corrected once their
		// entity is updated in memory, before this save runs.
		var result = GlobalPM.Instance.PersistenceManager.SaveChanges();
		// A null result also counts as a failure.
		if (result?.Ok != true)
			bgwSave_Exception = result?.Exception ?? new Exception("The changes could not be saved.");

	}
	catch (Exception ex)
	{
		bgwSave_Exception = ex;
		EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
	}
}

private void bgwCorrectAndSave_ProgressChanged(object sender, ProgressChangedEventArgs e)
{
	if (e.UserState is not IEnumerable<long> ids)
	{
		return;
	}
	// Batch-refresh the grid a little (prevents repaint per row)
	gvOnOrderValues.BeginDataUpdate();
	try
	{
		foreach (var id in ids)
		{
			// Ids missing from the dictionary are ignored.
			if (_onOrderById.TryGetValue(id, out var vm))
			{
				vm.ValueCorrected = true;
			};
		}
		gvOnOrderValues.RefreshData();
	}
	finally
	{
		gvOnOrderValues.EndDataUpdate();
	}
}

private void gvOnOrderValues_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
{
	// Negative handles are not data rows, so they have no view model.
	if (e.RowHandle < 0) return; // skip new-item row etc.

	var row = gvOnOrderValues.GetRow(e.RowHandle) as OnOrderComparisonViewModel;
	// Only rows flagged by the progress handler get the green style.
	if (row?.ValueCorrected != true) return;

	e.Appearance.BackColor = System.Drawing.Color.LightGreen;
	e.Appearance.ForeColor = System.Drawing.Color.Black;
	e.Appearance.Options.UseBackColor = true;
	e.Appearance.Options.UseForeColor = true;
}

private void bgwCorrectAndSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
{
	// On failure the form stays open and the accept button stays disabled.
	if (bgwSave_Exception != null)
	{
		XtraMessageBox.Show(this.bgwSave_Exception.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
		return;
	}
	XtraMessageBox.Show($"Update Complete!", "Finished", MessageBoxButtons.OK, MessageBoxIcon.Information);
	// Setting DialogResult closes the form when it is shown modally.
	this.DialogResult = DialogResult.OK;
}

private void btnCancel_Click(object sender, EventArgs e)
{
	this.DialogResult = DialogResult.Cancel;
}

protected override void Dispose(bool disposing)
{
	if (disposing && (components != null))
	{
		components.Dispose();
	}
	base.Dispose(disposing);
}

/// <summary>
/// Builds the layout and wires the handlers. bgwCorrectAndSave needs WorkerReportsProgress, because
/// without it the ReportProgress calls in its DoWork throw.
/// </summary>
private void InitializeComponent()
{
	this.components = new System.ComponentModel.Container();
	this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
	this.gcOnOrderValues = new DevExpress.XtraGrid.GridControl();
	this.bsData = new System.Windows.Forms.BindingSource(this.components);
	this.gvOnOrderValues = new DevExpress.XtraGrid.Views.Grid.GridView();
	this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
	this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
	this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
	this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
	this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
	this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
	this.colOnOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
	this.colCurrentOnOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
	this.colValueCorrected = new DevExpress.XtraGrid.Columns.GridColumn();
	this.lblTitle = new DevExpress.XtraEditors.LabelControl();
	this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
	this.btnAcceptChanges = new DevExpress.XtraEditors.SimpleButton();
	this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
	this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
	this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
	this.bgwCorrectAndSave = new System.ComponentModel.BackgroundWorker();
	((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
	this.tablePanel1.SuspendLayout();
	((System.ComponentModel.ISupportInitialize)(this.gcOnOrderValues)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.bsData)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.gvOnOrderValues)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
	this.stackPanel1.SuspendLayout();
	this.SuspendLayout();
	// 
	// tablePanel1
	// 
	this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
	new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 48.97F),
	new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 11.03F)});
	this.tablePanel1.Controls.Add(this.gcOnOrderValues);
	this.tablePanel1.Controls.Add(this.lblTitle);
	this.tablePanel1.Controls.Add(this.stackPanel1);
	this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
	this.tablePanel1.Location = new System.Drawing.Point(0, 0);
	this.tablePanel1.Name = "tablePanel1";
	this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
	new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
	new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
	this.tablePanel1.Size = new System.Drawing.Size(1346, 515);
	this.tablePanel1.TabIndex = 0;
	// 
	// gcOnOrderValues
	// 
	this.tablePanel1.SetColumn(this.gcOnOrderValues, 0);
	this.gcOnOrderValues.DataSource = this.bsData;
	this.gcOnOrderValues.Dock = System.Windows.Forms.DockStyle.Fill;
	this.gcOnOrderValues.Location = new System.Drawing.Point(3, 29);
	this.gcOnOrderValues.MainView = this.gvOnOrderValues;
	this.gcOnOrderValues.Name = "gcOnOrderValues";
	this.tablePanel1.SetRow(this.gcOnOrderValues, 1);
	this.gcOnOrderValues.Size = new System.Drawing.Size(1161, 483);
	this.gcOnOrderValues.TabIndex = 2;
	this.gcOnOrderValues.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
	this.gvOnOrderValues});
	// 
	// bsData
	// 
	this.bsData.DataSource = typeof(HeadOffice2_5.ViewModels.OnOrderComparisonViewModel);
	// 
	// gvOnOrderValues
	// 
	this.gvOnOrderValues.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
	this.colSku,
	this.colSkuExtended,
	this.colDescription,
	this.colSize1,
	this.colSize2,
	this.colColor,
	this.colOnOrderQty,
	this.colCurrentOnOrderQty,
	this.colValueCorrected});
	this.gvOnOrderValues.GridControl = this.gcOnOrderValues;
	this.gvOnOrderValues.Name = "gvOnOrderValues";
	this.gvOnOrderValues.OptionsCustomization.AllowGroup = false;
	this.gvOnOrderValues.OptionsView.ShowGroupPanel = false;
	this.gvOnOrderValues.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvOnOrderValues_RowStyle);
	// 
	// colSku
	// 
	this.colSku.FieldName = "Sku";
	this.colSku.Name = "colSku";
	this.colSku.OptionsColumn.AllowEdit = false;
	this.colSku.Visible = true;
	this.colSku.VisibleIndex = 0;
	// 
	// colSkuExtended
	// 
	this.colSkuExtended.FieldName = "SkuExtended";
	this.colSkuExtended.Name = "colSkuExtended";
	this.colSkuExtended.OptionsColumn.AllowEdit = false;
	this.colSkuExtended.Visible = true;
	this.colSkuExtended.VisibleIndex = 1;
	// 
	// colDescription
	// 
	this.colDescription.FieldName = "Description";
	this.colDescription.Name = "colDescription";
	this.colDescription.OptionsColumn.AllowEdit = false;
	this.colDescription.Visible = true;
	this.colDescription.VisibleIndex = 2;
	// 
	// colSize1
	// 
	this.colSize1.FieldName = "Size1";
	this.colSize1.Name = "colSize1";
	this.colSize1.OptionsColumn.AllowEdit = false;
	this.colSize1.Visible = true;
	this.colSize1.VisibleIndex = 3;
	// 
	// colSize2
	// 
	this.colSize2.FieldName = "Size2";
	this.colSize2.Name = "colSize2";
	this.colSize2.OptionsColumn.AllowEdit = false;
	this.colSize2.Visible = true;
	this.colSize2.VisibleIndex = 4;
	// 
	// colColor
	// 
	this.colColor.FieldName = "Color";
	this.colColor.Name = "colColor";
	this.colColor.OptionsColumn.AllowEdit = false;
	this.colColor.Visible = true;
	this.colColor.VisibleIndex = 5;
	// 
	// colOnOrderQty
	// 
	this.colOnOrderQty.Caption = "On Order (DB)";
	this.colOnOrderQty.FieldName = "OnOrderQty";
	this.colOnOrderQty.Name = "colOnOrderQty";
	this.colOnOrderQty.OptionsColumn.AllowEdit = false;
	this.colOnOrderQty.OptionsColumn.ReadOnly = true;
	this.colOnOrderQty.Visible = true;
	this.colOnOrderQty.VisibleIndex = 6;
	// 
	// colCurrentOnOrderQty
	// 
	this.colCurrentOnOrderQty.Caption = "On Order (Calculated)";
	this.colCurrentOnOrderQty.FieldName = "CurrentOnOrderQty";
	this.colCurrentOnOrderQty.Name = "colCurrentOnOrderQty";
	this.colCurrentOnOrderQty.OptionsColumn.AllowEdit = false;
	this.colCurrentOnOrderQty.Visible = true;
	this.colCurrentOnOrderQty.VisibleIndex = 7;
	// 
	// colValueCorrected
	// 
	this.colValueCorrected.FieldName = "ValueCorrected";
	this.colValueCorrected.Name = "colValueCorrected";
	this.colValueCorrected.OptionsColumn.AllowEdit = false;
	this.colValueCorrected.Visible = true;
	this.colValueCorrected.VisibleIndex = 8;
	// 
	// lblTitle
	// 
	this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
	this.lblTitle.Appearance.Options.UseFont = true;
	this.tablePanel1.SetColumn(this.lblTitle, 0);
	this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
	this.lblTitle.Location = new System.Drawing.Point(3, 3);
	this.lblTitle.Name = "lblTitle";
	this.tablePanel1.SetRow(this.lblTitle, 0);
	this.lblTitle.Size = new System.Drawing.Size(1161, 20);
	this.lblTitle.TabIndex = 1;
	this.lblTitle.Text = "On Order Quantity Fixup ";
	// 
	// stackPanel1
	// 
	this.tablePanel1.SetColumn(this.stackPanel1, 1);
	this.stackPanel1.Controls.Add(this.btnAcceptChanges);
	this.stackPanel1.Controls.Add(this.btnCancel);
	this.stackPanel1.Controls.Add(this.progressPanel1);
	this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
	this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
	this.stackPanel1.Location = new System.Drawing.Point(1170, 29);
	this.stackPanel1.Name = "stackPanel1";
	this.tablePanel1.SetRow(this.stackPanel1, 1);
	this.stackPanel1.Size = new System.Drawing.Size(173, 483);
	this.stackPanel1.TabIndex = 0;
	// 
	// btnAcceptChanges
	// 
	this.btnAcceptChanges.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
	this.btnAcceptChanges.Appearance.Options.UseBackColor = true;
	this.btnAcceptChanges.Location = new System.Drawing.Point(10, 3);
	this.btnAcceptChanges.Name = "btnAcceptChanges";
	this.btnAcceptChanges.Size = new System.Drawing.Size(153, 35);
	this.btnAcceptChanges.TabIndex = 0;
	this.btnAcceptChanges.Text = "Accept Changes";
	this.btnAcceptChanges.Click += new System.EventHandler(this.btnAcceptChanges_Click);
	// 
	// btnCancel
	// 
	this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
	this.btnCancel.Appearance.Options.UseBackColor = true;
	this.btnCancel.Location = new System.Drawing.Point(10, 44);
	this.btnCancel.Name = "btnCancel";
	this.btnCancel.Size = new System.Drawing.Size(153, 35);
	this.btnCancel.TabIndex = 2;
	this.btnCancel.Text = "Abandon Changes";
	this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
	// 
	// progressPanel1
	// 
	this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
	this.progressPanel1.Appearance.Options.UseBackColor = true;
	this.progressPanel1.Description = "Loading Data...";
	this.progressPanel1.Location = new System.Drawing.Point(11, 85);
	this.progressPanel1.Name = "progressPanel1";
	this.progressPanel1.Size = new System.Drawing.Size(151, 54);
	this.progressPanel1.TabIndex = 1;
	this.progressPanel1.Text = "progressPanel1";
	this.progressPanel1.Visible = false;
	// 
	// bgwLoadData
	// 
	this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
	this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
	// 
	// bgwCorrectAndSave
	// 
	this.bgwCorrectAndSave.WorkerReportsProgress = true;
	this.bgwCorrectAndSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCorrectAndSave_DoWork);
	this.bgwCorrectAndSave.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwCorrectAndSave_ProgressChanged);
	this.bgwCorrectAndSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCorrectAndSave_RunWorkerCompleted);
	// 
	// OnOrderQuantityFixUpForm
	// 
	this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.ClientSize = new System.Drawing.Size(1346, 515);
	this.Controls.Add(this.tablePanel1);
	this.Name = "OnOrderQuantityFixUpForm";
	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
	this.Text = "OnOrderQuantityFixUpForm";
	this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
	((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
	this.tablePanel1.ResumeLayout(false);
	this.tablePanel1.PerformLayout();
	((System.ComponentModel.ISupportInitialize)(this.gcOnOrderValues)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.bsData)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.gvOnOrderValues)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
	this.stackPanel1.ResumeLayout(false);
	this.ResumeLayout(false);
}
}
}
