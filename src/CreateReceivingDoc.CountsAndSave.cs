/*
 * Drives receiving against a purchase order. Grid captions come from the company's custom labels.
 * Every quantity edit flows through _receivingDetails, the list behind gvPOItems, and then into
 * the running totals, which are percent received, count, cost after freight and discount, and the
 * quantity still remaining. Bulk fill or clear runs CalculateFreightDiscount before
 * RecalculateCounts, because RecalculateCounts reads FreightCost and DiscountAmount. Save
 * validates the totals, may prompt for serial numbers, copies the company quantity state and hands
 * off to bgwSaveReceiving. Cancel rolls back the checkpoint, and closing the form unlocks the
 * order and stores the grid layout.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using HeadOffice2_5.Properties;
using HeadOffice2_5.Services;
using HeadOffice2_5.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Collections.Generic;
using System.Linq;
using EntityServices.Models;
using RT2_5.Models;
using EntityServices.Utilities;
using System.IO;
using EntityServices.Services;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.ViewModels;
using RT2_5.Models.Unmapped;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Data;
using CsvHelper;
using System.Net.Http;

namespace HeadOffice2_5
{
	public partial class CreateReceivingDoc : XtraForm
	{

		#region Business Logic


		void SetCustomLabels()
		{
			// gpm is taken outside the try so that the catch block can still read ExCoreInfo.
			GlobalPM gpm = GlobalPM.Instance;
			try
			{
				CompanyLabel companyLabel = gpm.CompanyLabel;
				// A caption is replaced only when its label has non-blank text. A null
				// companyLabel leaves every default caption in place through the ?. operator.
				if (!string.IsNullOrWhiteSpace(companyLabel?.Description1Label))
				{
					colDescription.Caption = companyLabel.Description1Label;
				}
				if (!string.IsNullOrWhiteSpace(companyLabel?.Description2Label))
				{
					colDescription2.Caption = companyLabel.Description2Label;
				}
				if (!string.IsNullOrWhiteSpace(companyLabel?.Description3Label))
				{
					colDescription3.Caption = companyLabel.Description3Label;
				}
				if (!string.IsNullOrWhiteSpace(companyLabel?.Description4Label))
				{
					colDescription4.Caption = companyLabel.Description4Label;
				}
				if (!string.IsNullOrWhiteSpace(companyLabel?.UDF1Label))
				{
					colUDF1.Caption = companyLabel.UDF1Label;
				}
				if (!string.IsNullOrWhiteSpace(companyLabel?.UDF2Label))
				{
					colUDF2.Caption = companyLabel.UDF2Label;
				}
				if (!string.IsNullOrWhiteSpace(companyLabel?.UDF2Label))
				{
					colUDF2.Caption = companyLabel.UDF2Label;
				}
				if (!string.IsNullOrWhiteSpace(companyLabel?.UDF3Label))
				{
					colUDF3.Caption = companyLabel.UDF3Label;
				}
				if (!string.IsNullOrWhiteSpace(companyLabel?.UDF4Label))
				{
					colUDF4.Caption = companyLabel.UDF4Label;
				}
				if (!string.IsNullOrWhiteSpace(companyLabel?.UDF5Label))
				{
					colUDF5.Caption = companyLabel.UDF5Label;
				}
				if (!string.IsNullOrWhiteSpace(companyLabel?.UDF6Label))
				{
					colUDF6.Caption = companyLabel.UDF6Label;
				}

			}
			catch (Exception ex)
			{
				// The exception is logged and swallowed, so captions set before the failure stay
				// changed and the rest keep their defaults.
				LoggingService.Instance.LogException(ex, gpm.ExCoreInfo, false);
			}
		}

		/// <summary>
		/// Reads NextID for RECEIVING in the current inventory group through a passthrough query.
		/// It returns 1001 when there is no row, when the value is not numeric, or when the query
		/// throws.
		/// </summary>
		Int64 GetNextReceivingNumber()
		{
			Int64 nextForSeq = 1001;
			try
			{

				string iqString = $"Select NextID from InvGroupSequenceNum where Name='RECEIVING' and InvGroupId={GlobalPM.Instance.InvGroupId}";

				// Builds a dynamic entity type with an int column so the passthrough query has a
				// type to materialize its rows into.
				Type sType = EntityTools.CreateType(typeof(int), "TempReceivingSequenceNumType",
							LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
				IEntityQuery sIq = new PassthruRdbQuery(sType, iqString);

				var sResult = GlobalPM.Instance.PersistenceManager.GetEntities<IdeaBlade.Persistence.DynamicEntity>(sIq);


				if (sResult != null && sResult.Count > 0)
				{
					// Every row is read, so when several rows come back the last parsable one
					// wins. For example, rows 1005 then "abc" return 1005.
					foreach (DynamicEntity r in sResult)
					{
						// Takes the first column of each row. A null or empty ItemArray yields
						// null and the row is skipped.
						object firstVal = r.ItemArray?.Any() ?? false ? r.ItemArray.FirstOrDefault() : null;
						if (firstVal != null)
						{
							if (Int64.TryParse(firstVal.ToString(), out Int64 tmpVal))
								nextForSeq = tmpVal;
						}
					}
				}


			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
			}


			return nextForSeq;
		}


		/// <summary>
		/// Parses the result the same way as GetNextReceivingNumber, but the SQL comes from
		/// SqlScripts.Default.InvGroupNextId with "RECEIVING" as {0} and the group id as {1}. On
		/// any failure it still returns 1001, so CreateRecevingDoc gets a number either way.
		/// </summary>
		public Int64 GetAndIncrementNextReceivingSequenceNum()
		{
			Int64 nextForSeq = 1001;
			try
			{
				string iqString = string.Format(SqlScripts.Default.InvGroupNextId, "RECEIVING", GlobalPM.Instance.InvGroupId);

				Type sType = EntityTools.CreateType(typeof(int), "ReceivingSequenceNumType",
							LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
				IEntityQuery sIq = new PassthruRdbQuery(sType, iqString);

				var sResult = GlobalPM.Instance.PersistenceManager.GetEntities<IdeaBlade.Persistence.DynamicEntity>(sIq);


				if (sResult != null && sResult.Count > 0)
				{
					foreach (DynamicEntity r in sResult)
					{
						object firstVal = r.ItemArray?.Any() ?? false ? r.ItemArray.FirstOrDefault() : null;
						if (firstVal != null)
						{
							if (Int64.TryParse(firstVal.ToString(), out Int64 tmpVal))
								nextForSeq = tmpVal;
						}
					}
				}


			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
			}


			return nextForSeq;
		}

		#endregion

		#region Events

		private void gcPOItems_Click(object sender, EventArgs e)
		{

		}

		private void gvPOItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{

		}

		void CalculateReceivingPercentage()
		{
			var totalOrderQty = _receivingDetails.Sum(i => i.OrderQuantity);
			var totalReceived = _receivingDetails.Sum(i => i.QuantityReceived);
			// The {0:P} format multiplies by 100 when it prints, so the value is kept as a
			// fraction. If AIsWhatPercentOfB returns 25, the value stored is 0.25 and the label
			// shows 25.00 %.
			_percentReceivingOfOrder = MathFunctions.AIsWhatPercentOfB(totalReceived, totalOrderQty) / 100;

			lblReceivingPercent.Text = string.Format("{0:P}", _percentReceivingOfOrder);
		}

		void RecalculateCounts()
		{
			CalculateReceivingPercentage();

			// Despite its name, this variable sums PreviousReceived, not OrderQuantity.
			var totalOrderQty = _receivingDetails.Sum(i => i.PreviousReceived);
			var totalReceived = _receivingDetails.Sum(i => i.QuantityReceived);
			var totalOrder = _receivingDetails.Sum(i => i.OrderQuantity);
			var currentCost = _receivingDetails.Sum(s => s.QuantityReceived * s.Cost) + FreightCost - DiscountAmount;

			// Ordered minus previously received minus now receiving. With order 20, previous 5 and
			// now 10, this gives 5. Over-receiving makes it negative, and the save check rejects
			// that case.
			var remaining = totalOrder - (totalOrderQty + totalReceived);

			// Save can only be used while some quantity is being received.
			btnSave.Enabled = totalReceived > 0;
			lblReceivingCount.Text = totalReceived.ToString();
			lblCurrentCost.Text = currentCost.ToString("C");
			txtCurrentlyReceiving.Text = totalReceived.ToString();
			txtRemaining.Text = remaining.ToString();
			gvPOItems.RefreshData();
		}


		private void gvPOItems_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Negative handles are not data rows, so they are ignored. The row handle is mapped to
			// a data source index because sorting or grouping changes the visible order.
			if (e.FocusedRowHandle > -1)
			{
				var dsIndex = gvPOItems.GetDataSourceRowIndex(e.FocusedRowHandle);
				_selectedReceivingDetail = _receivingDetails[dsIndex];
			}
		}

		private void btnReceivingRemaining_Click(object sender, EventArgs e)
		{
			try
			{

				// Each line with an open quantity is set to exactly that amount, overwriting any
				// entry already made. Lines with nothing open keep whatever value they had.
				for (int i = 0; i < _receivingDetails.Count; i++)
				{
					decimal qtyOpenForOrder = _receivingDetails[i].OrderQuantity - (_receivingDetails[i].PreviousReceived);

					//qty Still open to be received
					if (qtyOpenForOrder > 0)
					{
						_receivingDetails[i].QuantityReceived = qtyOpenForOrder;
					}
				}


				// Runs before RecalculateCounts because the cost total there reads FreightCost and
				// DiscountAmount.
				CalculateFreightDiscount();
				RecalculateCounts();
				gvPOItems.RefreshData();
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
			}

		}

		/// <summary>
		/// The total is the sum of cost × quantity received, without freight, which is passed
		/// separately. Each call uses up one sequence number. On failure it shows the message and
		/// returns null, so callers must check for null.
		/// </summary>
		Receiving CreateRecevingDoc(PurchaseOrder purchaseOrder)
		{
			Receiving recDoc = null;
			try
			{
				var total = _receivingDetails.Sum(i => (i.Cost * i.QuantityReceived));

				var queryEmp = GlobalPM.Instance.Employee;
				var queryWorkstation = GlobalPM.Instance.Workstation;

				recDoc = Receiving.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, purchaseOrder.DestinationInvGroupId, queryEmp.EmployeeId, queryWorkstation.WorkstationId, _purchaseOrder, total, FreightCost,
					LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
				Int64 newReceivingSequenceNums = GetAndIncrementNextReceivingSequenceNum();
				// A store abbreviation of MAIN with sequence 1042 gives MAIN-REC-1042.
				var newRecNum = $"{GlobalPM.Instance.InvGroup.StoreAbvName}-REC-{newReceivingSequenceNums}";
				recDoc.ReceivingNum = newRecNum;
				recDoc.InvoiceNum = txtInvoiceNumber.Text;
				recDoc.InvoiceNumModifyDate = new DateTime(2019, 1, 1);

				return recDoc;
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
				XtraMessageBox.Show(ex.Message);
			}

			return null;
		}



		/// <summary>
		/// There is no try block, so any exception from the product lookup or from creating the row
		/// reaches the caller. A product DefaultMin or DefaultMax of 0 falls back to the company
		/// default. For example, product min 0 and max 12 with a company min of 2 give min 2 and
		/// max 12.
		/// </summary>
		private static InvStoreQty CreateNewInvStoreQty(long productId, string skuExtended, long invGroupId)
		{
			Product product = EntityTools.GetProductById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(),
					productId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

			int defMin = product.DefaultMin == 0 ? GlobalPM.Instance.CompanyInfo.DefaultCompanyMin : product.DefaultMin;
			int defMax = product.DefaultMax == 0 ? GlobalPM.Instance.CompanyInfo.DefaultCompanyMax : product.DefaultMax;

			InvStoreQty newInvStoreQty =  InvStoreQtyUtil
					.CreateStoreQuantity(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, invGroupId,
					productId, skuExtended, defMin, defMax, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

			return newInvStoreQty;
		}

		/// <summary>
		/// The int overload stores the quantities in Quantity and PreviousQty and sets both UOM
		/// fields to 0. It logs and returns null on failure.
		/// </summary>
		private InvStoreQtyAudit CreateAuditRecord(long companyCode, long invGroupId, long invStoreQtyId, long productId, long productVendorId, string sku,
			int quantity, int previousQty, bool increment, decimal averageCost, decimal catalogPrice, QuantityTypeEnums qtyType, QuantityChangedReasonEnums reason)
		{
			try
			{
				var iSqParams = new InvStoreQtyAuditParams(companyCode)
				{
					InvGroupId = invGroupId,
					WorkstationId = GlobalPM.Instance.Workstation.WorkstationId,
					ProductId = productId,
					ProductVendorId = productVendorId,
					InvStoreQtyId = invStoreQtyId,
					Quantity = quantity,
					PreviousQty = previousQty,
					Increment = increment,
					QtyType = (long)qtyType,
					CreatedBy = GlobalPM.Instance.Employee.EmployeeId,
					ReasonId = (long)reason,
					DocType = "Receiving",
					AverageCost = averageCost,
					CatalogPrice = catalogPrice,
					UOM_Quantity = 0M,
					UOM_PreviousQty = 0M
				};

				var iSqAudit = InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager,	iSqParams,
					LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

				return iSqAudit;
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
			}
			return null;
		}

		/// <summary>
		/// The decimal overload does the reverse: the values go into UOM_Quantity and
		/// UOM_PreviousQty while Quantity and PreviousQty are 0. Which overload runs depends on the
		/// static types of the arguments at the call site.
		/// </summary>
		private InvStoreQtyAudit CreateAuditRecord(long companyCode, long invGroupId, long invStoreQtyId, long productId, long productVendorId, string sku,
			decimal quantity, decimal previousQty, bool increment, decimal averageCost, decimal catalogPrice,
			QuantityTypeEnums qtyType, QuantityChangedReasonEnums reason)
		{
			try
			{
				var iSqParams = new InvStoreQtyAuditParams(companyCode)
				{
					InvGroupId = invGroupId,
					WorkstationId = GlobalPM.Instance.Workstation.WorkstationId,
					ProductId = productId,
					ProductVendorId = productVendorId,
					InvStoreQtyId = invStoreQtyId,
					Quantity = 0,
					PreviousQty = 0,
					Increment = increment,
					QtyType = (long)qtyType,
					CreatedBy = GlobalPM.Instance.Employee.EmployeeId,
					ReasonId = (long)reason,
					DocType = "Receiving",
					AverageCost = averageCost,
					CatalogPrice = catalogPrice,
					UOM_Quantity = quantity,
					UOM_PreviousQty = previousQty
				};

				var iSqAudit = InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, iSqParams,
					LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

				return iSqAudit;
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
			}
			return null;
		}


		void btnSave_Click(object sender, EventArgs e)
		{
			// Starts the timing log for this save run.
			_saveLogString = "Save Receiving Timing:";
			_startSaveTime = DateTime.Now;
			try
			{


				List<String> warnings = new List<string>();

				// A zero freight or discount only produces a warning. Answering No returns before
				// any control is disabled.
				if (FreightCost == 0)
				{
					warnings.Add("No Freight Cost entered");
				}
				if (DiscountAmount == 0)
				{
					warnings.Add("No Discount was entered");
				}
				if (warnings.Count > 0)
				{
					var wmessage = string.Join(Environment.NewLine, warnings);
					var messageString = wmessage + Environment.NewLine + "Is this Correct?";
					if (XtraMessageBox.Show(messageString, "Missing Information", MessageBoxButtons.YesNo) == DialogResult.No)
						return;
				}

				// The finally block re-enables these three buttons on every exit, including the
				// early returns and the normal path after the worker starts.
				btnSave.Enabled = false;
				btnCancel.Enabled = false;
				btnClear.Enabled = false;


				decimal totalReceived = _receivingDetails.Sum(i => i.QuantityReceived);
				decimal totalOrder = _receivingDetails.Sum(i => i.OrderQuantity);
				decimal totalPreviousReceived = _receivingDetails.Sum(i => i.PreviousReceived);
				// Nothing is saved when the quantities received total zero or less.
				if (totalReceived <= 0)
				{
					XtraMessageBox.Show("No Quantities have been added! Receiving Doc has not been created");
					return;
				}
				// This compares totals across all lines, not per line, and previously received
				// quantities are included. For example, order 10+10 with receipts 15+5 passes
				// this check.
				if (totalReceived + totalPreviousReceived > totalOrder)
				{
					XtraMessageBox.Show("You have received more than the order called for! Cannot proceed!");
					return;
				}

				// The whole form stays disabled while serial entry and the background save run.
				// Only the no-save branch and the catch block below re-enable it here.
				base.Enabled = false;
				bool saveReceiving = true;
				_snItems = new List<SerialNumber>();


				// Serial entry covers only lines that require serials and that are actually
				// receiving something.
				List<ReceivingDetailViewModel> _rdtEnforceSerialNumbers = _receivingDetails.Where(w => w.EnforceSN && w.QuantityReceived > 0).ToList();

				if (_rdtEnforceSerialNumbers.Count > 0)
				{
					SerialNumberEntryOptions snOptions = new SerialNumberEntryOptions(this.IconOptions.Icon)
					{
						PromptToEnter = true,
						AllowSkipEntry = true,
					};
					// Only entries whose exact type is SerialNumber are kept in _snItems. Other
					// entries returned by the prompt stay only in _snTempList.
					_snTempList = SerialNumberUtility.PromptForReceiveSn(_rdtEnforceSerialNumbers, snOptions);
					_snItems = _snTempList.Where(w => w.GetType().Equals(typeof(SerialNumber))).Cast<SerialNumber>().ToList();
					// An empty prompt result cancels the save and re-enables the form. Any
					// non-empty result goes ahead, even if it contains no SerialNumber entries.
					saveReceiving = _snTempList.Count > 0;
				}


				if (saveReceiving)
				{
					progressPanel1.Show();
					// Copies the max modify date and the quantity dictionary before the worker
					// starts. Later changes to the global dictionary then do not show up in the
					// worker's copy.
					_procCompanyQtyModifyDate = GlobalPM.Instance.CompanyQtyMaxModifyDate;
					_companyQtys = new Dictionary<long, decimal>(GlobalPM.Instance.CompanyQtyDictionary);
					bgwSaveReceiving.RunWorkerAsync();
				}
				else
				{
					base.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
				// Pending entity changes are discarded so that a half-built save is not left in
				// the persistence manager.
				GlobalPM.Instance.PersistenceManager.RejectChanges();
				base.Enabled = true;
				XtraMessageBox.Show(ex.Message);
			}
			finally
			{
				btnSave.Enabled = true;
				btnCancel.Enabled = true;
				btnClear.Enabled = true;
			}
		}

		void btnClear_Click(object sender, EventArgs e)
		{
			try
			{
				for (int i = 0; i < _receivingDetails.Count; i++)
				{
					decimal qtyOpenForOrder = _receivingDetails[i].OrderQuantity - _receivingDetails[i].PreviousReceived;

					//qty Still open to be received
					if (qtyOpenForOrder > 0)
					{
						_receivingDetails[i].QuantityReceived = 0;
					}
				}
				gvPOItems.RefreshData();
				CalculateFreightDiscount();
				RecalculateCounts();

			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
			}
		}

		void btnCancel_Click(object sender, EventArgs e)
		{
			// With a null list the sum is null and the comparison is false, so the form cancels
			// without asking.
			if (_receivingDetails?.Sum(i => i.QuantityReceived) > 0)
			{
				if (XtraMessageBox.Show("There are modifications on this receiving, are you sure you want to abort receiving?",
					"Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					return;
				}
			}
			// Setting DialogResult closes a modally shown form, which in turn raises FormClosing
			// and its unlock step.
			GlobalPM.Instance.RollbackCheckpoint();
			this.DialogResult = DialogResult.Cancel;
		}

		private void CreateReceivingDoc_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Runs on every close, whether the form was cancelled or saved. If the unlock
				// throws, the layout save after it is skipped.
				PurchaseOrder unlockedPo = PurchaseOrderOperations
						.UnLockPurchaseOrder(GlobalPM.Instance.PersistenceManager, _purchaseOrder,
						LoggingService.Instance, GlobalPM.Instance.LoggingLevel);


				LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvPOItems, gvPOItems.Name,
							 GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
			}
		}
		private void CreateReceivingDoc_Load(object sender, EventArgs e)
		{
			// Exactly one of the two invoice buttons is shown, depending on whether an invoice
			// view model already exists.
			btnAddInvoice.Visible = _poInvoiceViewModel == null;
			btnUpdateInvoice.Visible = _poInvoiceViewModel != null;

		}


		#endregion
	}
}
