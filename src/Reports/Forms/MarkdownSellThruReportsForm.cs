/*
 * Loads report rows for a date range on a BackgroundWorker, adds on-hand, on-order and received
 * quantities to them by product and inventory group, and binds the result to the pivot grid. Saved
 * layouts come from the layout widget through LayoutWidget1_SendLayout, and RestoreLayout applies
 * them and copies any stored top-X setting back into the Show Top X editors. Those editors then
 * drive SetShowTopX, which applies the setting to one field of the grid. Custom summaries, natural
 * SKU sorting and printing with a date-range header act on whatever data is currently bound.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Interfaces;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT_CoreUi.RT_CoreEvents;
using RT_CoreUi.Widgets;
using RT2_5.Models;
using XtraPivotGrid = DevExpress.XtraPivotGrid;
using XtraPrinting = DevExpress.XtraPrinting;
using XtraPrintingLinks = DevExpress.XtraPrintingLinks;

namespace HeadOffice2_5.Reports.Forms
{
	public partial class MarkdownSellThruReportsForm : XtraForm
	{
		#region Fields

		/// <summary>
		/// _dataList is the collection bound to the grid through bsDataList; _tempData is filled by
		/// the worker thread and becomes _dataList once the fetch completes.
		/// </summary>
		private string _reportName;
		private ObservableCollection<procStoreMarkdownReportDataViewModel> _dataList;
		private ObservableCollection<procStoreMarkdownReportDataViewModel> _tempData;
		private ObservableCollection<FieldNamesViewModel> _fieldNames;
		private LayoutViewModel _currentLayout;
		/// <summary>
		/// Set while RestoreLayout writes the Show Top X editors, so that their change events do
		/// not call SetShowTopX in the middle of a restore.
		/// </summary>
		private bool _isUpdatingLayout;
		private System.Drawing.Color _headerColor;
		private int _activeColumnCount;
		private PrintGridOptions _printGridOptions;
		/// <summary>
		/// Replaced by the header text that LayoutsManager.LoadLayout returns, and used as the
		/// first line of the printed header.
		/// </summary>
		private string _defaultHeader = "Stock Sales Comparison";
		private PrintingSystem printingSystem1 = new PrintingSystem();
		private PrintableComponentLink printableComponentLink1 = new PrintableComponentLink();

		#endregion

		#region Constructors

		public MarkdownSellThruReportsForm(string reportName)
		{
			InitializeComponent();
			_reportName = reportName;
			_dataList = new ObservableCollection<procStoreMarkdownReportDataViewModel>();
			bsDataList.DataSource = _dataList;
			_tempData = new ObservableCollection<procStoreMarkdownReportDataViewModel>();
			printableComponentLink1 = PrinterTools.BuildDefaultPrintableComponentLink(printingSystem1);
			printableComponentLink1.Component = pivotReportInventory;
			_fieldNames = new ObservableCollection<FieldNamesViewModel>();
			// Builds the Show Top X field list from the designer fields. The display name falls
			// back to FieldName when Caption is blank, so fieldDiscountQuantity is listed as
			// "DiscountQuantity". field.Name is used as the key because two fields,
			// fieldQuantitySold and fieldSellThru, share the FieldName "QuantitySold".
			foreach (PivotGridField field in pivotReportInventory.Fields)
			{
				var fieldDisplayName = string.IsNullOrWhiteSpace(field.Caption) ? field.FieldName : field.Caption;
				_fieldNames.Add(new FieldNamesViewModel(field.Name, fieldDisplayName, field.FieldName));
			}
			bsFieldNames.DataSource = _fieldNames;
			SetGroupHeader("End Date");
			// The default range is the last seven days up to today; GetEndDate later widens the
			// end to the last millisecond of that day.
			SetDates(DateTime.Today.AddDays(-7), DateTime.Today);

			// Get header color from the current skin
			var skin = DevExpress.Skins.GridSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
			var element = skin[DevExpress.Skins.GridSkins.SkinGridGroupRow];
			_headerColor = element.Color.BackColor;

			// When a saved layout is loaded, the grid drops any field that the stored layout does
			// not contain.
			pivotReportInventory.OptionsLayout.Columns.RemoveOldColumns = true;
		}

		#endregion

		private void LayoutWidget1_SendLayout(LayoutWidgetActionEnum action, LayoutViewModel layout)
		{
			switch (action)
			{
				case LayoutWidgetActionEnum.DefaultLayout:
					RestoreLayout(layout);
					break;

				case LayoutWidgetActionEnum.NewLayout:
					_currentLayout = layout;
					break;

				case LayoutWidgetActionEnum.FetchLayout:
					// A fetched layout is applied only when its name differs from the current one.
					// While _currentLayout is null, the ?. yields null, so any named layout is
					// applied.
					if (layout.LayoutName != _currentLayout?.LayoutName)
					{
						RestoreLayout(layout);
					}
					break;

				case LayoutWidgetActionEnum.SaveLayout:
					SaveLayout(pivotReportInventory, layout);
					break;

				case LayoutWidgetActionEnum.GridEditingAllowed:
					break;
			}
		}

		public void RestoreLayout(LayoutViewModel vm)
		{
			var layoutUtil = new LayoutMappingUtil(pivotReportInventory, false);
			// The flag is raised before the editors are cleared. Without it, each assignment below
			// would fire SetShowTopX and reset TopValueCount on every field before the layout is
			// loaded.
			if (vm == null) return;

			_currentLayout = vm;
			_isUpdatingLayout = true;
			lookupTopFieldName.EditValue = null;
			spinTopCount.Value = decimal.Zero;

			_defaultHeader = LayoutsManager.LoadLayout(pivotReportInventory, vm.LayoutEntity,
							LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

			this.Text = _defaultHeader;
			_activeColumnCount = pivotReportInventory.GetFieldsByArea(XtraPivotGrid.PivotArea.ColumnArea).Count;
			layoutUtil.SetAllPivotGridFields(pivotReportInventory, true, false, false);

			// If several fields carry a TopValueCount above zero, the editors end up showing the
			// last such field in Fields order.
			foreach (PivotGridField field in pivotReportInventory.Fields)
			{
				if (field.TopValueCount > 0)
				{
					spinTopCount.Value = field.TopValueCount;
					chkTopShowOthers.Checked = field.TopValueShowOthers;
					lookupTopFieldName.EditValue = field.Name;
				}

				field.ColumnValueLineCount = 2;
				field.Appearance.Value.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
				field.Appearance.Value.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

				// Sorting through pivotReportInventory_CustomFieldSort is enabled only when the
				// matching global natural-sort setting is on; otherwise the grid's default sort
				// applies.
				if (field.FieldName.Equals("Sku"))
				{
					field.SortMode = GlobalPM.Instance.UseNaturalSortForSku
						? XtraPivotGrid.PivotSortMode.Custom
						: XtraPivotGrid.PivotSortMode.Default;
				}

				if (field.FieldName.Equals("SkuExtended"))
				{
					field.SortMode = GlobalPM.Instance.UseNaturalSortForSkuExt
						? XtraPivotGrid.PivotSortMode.Custom
						: XtraPivotGrid.PivotSortMode.Default;
				}
			}

			// These summary and format settings are applied after the layout loads, so they hold
			// whatever the stored layout contained.
			fieldSoldMarginPercentage.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
			fieldQtyReceived.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Sum;
			fieldQtyReceived.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			fieldQtyReceived.CellFormat.FormatString = "0.##";
			fieldQuantitySold.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			fieldQuantitySold.CellFormat.FormatString = "0.##";
			fieldOnHand.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			fieldOnHand.CellFormat.FormatString = "0.##";
			fieldOnOrderQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			fieldOnOrderQty.CellFormat.FormatString = "0.##";

			// Records this layout as the last one used for the report; this runs only when the
			// restore got this far without throwing.
			HeadOffice2_5.Utilities.LastLayoutUtility.SaveLayoutId(_reportName, vm.Id, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
			_isUpdatingLayout = false;
		}

		public static System.IO.Stream GenerateStreamFromString(string s)
		{
			try
			{
				// Rewinding the stream to 0 lets the caller read the written text from the start;
				// the writer is flushed first so the bytes are actually in the MemoryStream.
				var stream = new System.IO.MemoryStream();
				var writer = new System.IO.StreamWriter(stream);
				writer.Write(s);
				writer.Flush();
				stream.Position = 0;
				return stream;
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
				return null;
			}
		}

		public void SaveLayout(PivotGridControl pivot, LayoutViewModel layoutVm)
		{
			try
			{
				_currentLayout = layoutVm;
				// _currentLayout is updated before this check, so even a refused attempt on
				// "DEFAULT" changes which layout later fetches compare against.
				if (_currentLayout.LayoutName.Equals("DEFAULT"))
				{
					XtraMessageBox.Show("Cannot save over Default, Please click 'New Layout', enter a new name then save");
					return;
				}

				var gpm = GlobalPM.Instance;

				LayoutsManager.SaveLayout_Json(gpm.PersistenceManager, pivot, layoutVm, gpm.CompanyCode, gpm.Employee.EmployeeId,
					_reportName, gpm.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
				XtraMessageBox.Show(ex.Message);
			}
		}

		private void PrintGrid()
		{
			try
			{
				// The options are created once, fitting to one page wide, and kept between prints
				// so the prompt reopens with the last choices.
				if (_printGridOptions == null)
				{
					_printGridOptions = new PrintGridOptions { AutoFitToPagesWidth = 1 };
				}

				using (var form = new Prompts.PrintGridOptionsPrompt(_printGridOptions))
				{
					if (form.ShowDialog() == DialogResult.OK)
					{
						_printGridOptions = form.PrintGridOptions;
						// GetEndDate returns the last millisecond of the chosen day, so
						// ToShortDateString still prints that same day.
						var headerText = _defaultHeader + Environment.NewLine + GetStartDate().ToShortDateString() + " to " +
							GetEndDate().ToShortDateString();

						var pageHeaderFooter = HeadOffice2_5.Utilities.PrintingUtility.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, headerText, 14);

						LayoutsManager.PrintGrid(pivotReportInventory, pageHeaderFooter, printableComponentLink1,
							this.LookAndFeel, form.PrintGridOptions, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
				XtraMessageBox.Show(ex.Message);
			}
		}

		private void btnPrintGrid_Click(object sender, EventArgs e)
		{
			try
			{
				PrintGrid();
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
				XtraMessageBox.Show(ex.Message);
			}
		}

		private void btnShowFieldList_Click(object sender, EventArgs e)
		{
			pivotReportInventory.FieldsCustomization();
		}

		private void btnRefreshData_Click(object sender, EventArgs e)
		{
			// IsBusy prevents a second fetch from starting while one is running. Clearing
			// _dataList empties the grid right away, because that collection is still bound until
			// the worker completes.
			if (!bgwFetchData.IsBusy)
			{
				_dataList.Clear();
				progressPanel1.Show();
				bgwFetchData.RunWorkerAsync();
			}
		}

		private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				var list = new List<procStoreMarkdownReportDataViewModel>();

				// fetch procStoreMarkdownReportData
				using (var svc = new procStoreMarkdownReportDataService())
				{
					// The start and end dates are read here, on the worker thread, from the date
					// editors.
					var searchDTO = new procStoreMarkdownReportDataSearchDTO(GlobalPM.Instance.CompanyCode, GetStartDate(), GetEndDate());
					var entityList = svc.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
							GlobalPM.Instance.LoggingLevel);
					foreach (var item in entityList)
					{
						list.Add(new procStoreMarkdownReportDataViewModel(item));
					}
				}

				// fetch viewGetOnHandQty
				using (var svc = new viewGetOnHandQtyService())
				{
					// This search is built with no company or date arguments, unlike the other
					// three.
					var searchDTO = new viewGetOnHandQtySearchDTO();
					var qtyList = svc.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
							GlobalPM.Instance.LoggingLevel);
					foreach (var item in qtyList)
					{
						// Find returns only the first row with a matching ProductId and
						// InvGroupId, so if two report rows share that pair, only the first one
						// accumulates the quantity. Rows with no match are ignored.
						var match = list.Find(x => x.ProductId == item.ProductId && x.InvGroupId == item.InvGroupId);
						if (match != null)
						{
							match.OnHand += item.OnHand;
						}
					}
				}

				// fetch viewProductOrderedByDate
				using (var svc = new viewProductOrderedByDateService())
				{
					var searchDTO = new viewProductOrderedByDateSearchDTO(GlobalPM.Instance.CompanyCode)
					{
						StartDate = GetStartDate(),
						EndDate = GetEndDate()
					};
					var orderList = svc.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), 
						GlobalPM.Instance.LoggingLevel);
					foreach (var item in orderList)
					{
						var match = list.Find(x => x.ProductId == item.ProductId && x.InvGroupId == item.InvGroupId);
						if (match != null)
						{
							match.OnOrderQty += item.OnOrderQty;
						}
					}
				}

				// fetch viewReceivingCostsByDay
				using (var svc = new viewReceivingCostsByDayService())
				{
					var searchDTO = new viewReceivingCostsByDaySearchDTO
					{
						CompanyCode = GlobalPM.Instance.CompanyCode,
						StartDate = GetStartDate(),
						EndDate = GetEndDate()
					};
					var receiptList = svc.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), 
						GlobalPM.Instance.LoggingLevel);
					foreach (var item in receiptList)
					{
						var match = list.Find(x => x.ProductId == item.ProductId && x.InvGroupId == item.InvGroupId);
						if (match != null)
						{
							// A null received quantity counts as zero.
							match.QtyReceived += item.Quantity ?? 0;
						}
					}
				}

				// Filter out zero results
				_tempData = new ObservableCollection<procStoreMarkdownReportDataViewModel>(
					list.Where(x => x.QuantitySold != 0));
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
			}
		}

		private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// The reference swap has to be followed by rebinding bsDataList; otherwise the
				// grid would keep showing the old collection.
				_dataList = _tempData;
				bsDataList.DataSource = _dataList;
				progressPanel1.Hide();
				pivotReportInventory.RefreshData();
				// Collapsed rows are restored after RefreshData because refreshing the grid
				// rebuilds its row and column groups.
				LayoutsManager.RestoreCollapsedState(pivotReportInventory, _currentLayout, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
			}
		}

		private void pivotReportInventory_FieldAreaChanged(object sender, PivotFieldEventArgs e)
		{
			// Any change to a field's area, order, visibility or width enables the widget's save
			// button so the layout can be stored.
			layoutWidget1.SetSaveButtonEnabledState(true);
		}

		private void pivotReportInventory_FieldAreaIndexChanged(object sender, PivotFieldEventArgs e)
		{
			layoutWidget1.SetSaveButtonEnabledState(true);
		}

		private void pivotReportInventory_FieldVisibleChanged(object sender, PivotFieldEventArgs e)
		{
			layoutWidget1.SetSaveButtonEnabledState(true);
		}

		private void pivotReportInventory_FieldWidthChanged(object sender, PivotFieldEventArgs e)
		{
			layoutWidget1.SetSaveButtonEnabledState(true);
		}

		private void pivotReportInventory_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
		{
			try
			{
				string fieldName = e.DataField.FieldName;
				// Only the four fields tested below produce a custom value. Each one passes two
				// data field names and a number to PivotGridTools.CustomSummary_Average.
				// fieldSellThru is bound to QuantitySold but has its summary computed from
				// QuantitySold and QtyReceived.
				if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
				{
					if (e.DataField == fieldSoldMarginPercentage)
					{
						e.CustomValue = PivotGridTools.CustomSummary_Average(e, "SumTotalLineItemPrice", "SoldMarginAmount", 6);
					}

					if (e.DataField == fieldGMROI)
					{
						e.CustomValue = PivotGridTools.CustomSummary_Average(e, "SoldMarginAmount", "SumCost", 4);
					}

					if (e.DataField == fieldSellThru)
					{
						e.CustomValue = PivotGridTools.CustomSummary_Average(e, "QuantitySold", "QtyReceived", 4);
					}

					if (e.DataField == fieldDiscountPercent)
					{
						e.CustomValue = PivotGridTools.CustomSummary_Average(e, "SumOrigPrice", "SumDiscountAmount", 4);
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
			}
		}

		private void SetShowTopX()
		{
			// Skipped during RestoreLayout, which sets TopValueCount on the fields directly from
			// the stored layout.
			if (_isUpdatingLayout) return;
			try
			{
				string editValue = lookupTopFieldName.EditValue?.ToString();
				foreach (XtraPivotGrid.PivotGridField eachField in pivotReportInventory.Fields)
				{
					// Only the field whose Name equals the lookup value gets the top count; every
					// other field is reset to 0 and no "others". A null lookup value matches no
					// field, so all top-X settings are cleared. For example, choosing a field with
					// a spin value of 10 keeps that field's top 10 values and removes any top-X
					// setting from the previously chosen field.
					if (eachField.Name == editValue)
					{
						eachField.TopValueCount = Convert.ToInt32(spinTopCount.Value);
						eachField.TopValueShowOthers = chkTopShowOthers.Checked;
					}
					else
					{
						eachField.TopValueCount = 0;
						eachField.TopValueShowOthers = false;
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
			}
			// Runs even when the loop throws, so the save button is enabled after any attempt.
			layoutWidget1.SetSaveButtonEnabledState(true);
		}

		private void lookupTopFieldName_EditValueChanged(object sender, EventArgs e)
		{
			SetShowTopX();
		}

		private void spinTopCount_EditValueChanged(object sender, EventArgs e)
		{
			SetShowTopX();
		}

		private void chkTopShowOthers_CheckedChanged(object sender, EventArgs e)
		{
			SetShowTopX();
		}


		private void pivotReportInventory_CustomAppearance(object sender, XtraPivotGrid.PivotCustomAppearanceEventArgs e)
		{

		}

		private void MarkdownSellThruReportsForm_Load(object sender, EventArgs e)
		{
			// The handler is attached before SetProps, so any layout the widget sends during setup
			// reaches LayoutWidget1_SendLayout.
			layoutWidget1.SendLayout += LayoutWidget1_SendLayout;
			var layoutId = HeadOffice2_5.Utilities.LastLayoutUtility.LoadLastLayoutId(_reportName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
			layoutWidget1.SetProps(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), _reportName);
		}

		private void SetGroupHeader(string header)
		{
			groupDateRange.Text = header;
		}

		private DateTime GetStartDate() => dateStart.DateTime;

		private DateTime GetEndDate()
		{
			if (dateEnd.EditValue == null)
			{
				// With no end date chosen, the range ends at the last millisecond of today.
				return DateTime.Today.AddDays(1).AddMilliseconds(-1);
			}
			// Truncates to midnight, adds a day and subtracts one millisecond. An end of day D at
			// 15:00 becomes D at 23:59:59.999, so the whole chosen day is included.
			return dateEnd.DateTime.Date.AddDays(1).AddMilliseconds(-1);
		}

		public void SetDates(DateTime startDate, DateTime endDate)
		{
			dateStart.DateTime = startDate;
			dateEnd.DateTime = endDate;
		}


		private void pivotReportInventory_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
		{
			// Applies to any field whose FieldName starts with "Sku", so it covers both Sku and
			// SkuExtended. It runs only for fields whose SortMode is Custom; null values are
			// compared as null strings.
			if (e.Field?.FieldName?.StartsWith("Sku") ?? false)
			{
				e.Result = NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString());
				e.Handled = true;
			}
		}

		private void pivotReportInventory_ActiveFilterCriteriaChanged(object sender, EventArgs e)
		{
			// A filter change also counts as a layout change and enables saving.
			layoutWidget1.SetSaveButtonEnabledState(true);
		}
	}
}
