/*
 * Emails a purchase order and loads the form's purchase order details. EmailPurchaseOrder reads
 * the order's detail rows, the three inventory groups and the creating workstation it references,
 * and builds a printable order. It then picks the email settings and template, lets the user
 * confirm the message and sends it. btnViewComments_Click edits comments inside a
 * persistence-manager checkpoint and saves them only when the dialog is accepted.
 * bgwGetPODetails_DoWork runs the same lookups for the form's _purchaseOrder, stores the result in
 * _vm, and then appends that vendor's products to _searchItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Menu;
using HeadOffice2_5;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using EntityServices.Utilities;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Reports;
using EntityServices.Services;
using HeadOffice2_5.Reports.Models;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.ViewModels;
using HeadOffice2_5.Reports;

namespace HeadOffice2_5
{
	public partial class EditPurchaseOrder : XtraForm
	{
		/// <summary>
		/// Builds and sends the email for any given order, not only the form's own. A blank
		/// linkedTransactionNumbers adds no linked-transactions line.
		/// </summary>
		private void EmailPurchaseOrder(PurchaseOrder purchaseOrder, string linkedTransactionNumbers = "")
		{
			try
			{
				#region Setup
				ExCoreInfo coreInfo = GlobalPM.Instance.ExCoreInfo;

				PurchaseOrderViewModel PO_VM;
				using (var viewPODetailFullService = new viewPurchaseOrderFullDetailService())
				{
					var criteria = new viewPurchaseOrderFullDetailSearchDTO(purchaseOrder.Id);

					// Each returned row is one order line that also repeats the header fields. The
					// first row supplies the header values, and every row becomes a line item
					// below.
					var purchaseOrders = viewPODetailFullService.SearchBy(GlobalPM.Instance.PersistenceManager, criteria, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

					viewPurchaseOrdersFullDetail viewPODetails = purchaseOrders.FirstOrDefault();

					var invGroupDetails = new EntityList<viewInvGroupDetails>();
					using (var viewInvGroupDetailsService = new viewInvGroupDetailsService())
					{
						// The destination, creating and bill-to group ids may repeat. The In
						// clause then returns a group once, and the id lookups below can pick that
						// same group for more than one role.
						List<long> invGroupIds = new List<long>
						{
							viewPODetails.PODestInvGroupId,
							viewPODetails.POCreatingInvGroupId,
							viewPODetails.POBillToInvGroupId
						};

						var invGroupDetailsQuery = new RdbQuery(typeof(viewInvGroupDetails));
						invGroupDetailsQuery.AddClause(viewInvGroupDetails.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
						invGroupDetailsQuery.AddClause(viewInvGroupDetails.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
						invGroupDetails = viewInvGroupDetailsService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, invGroupDetailsQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
					}

					var workStations = new EntityList<Workstation>();
					using (var workstationService = new WorkstationService())
					{
						var workstationQuery = new RdbQuery(typeof(Workstation));
						workstationQuery.AddClause(WorkstationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
						workstationQuery.AddClause(WorkstationDataRow.WorkstationIdEntityColumn, EntityQueryOp.EQ, viewPODetails.POCreatingWorkstationId);
						workStations = workstationService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, workstationQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
					}

					// Roles are matched by id as the code stands: the vendor view comes from the
					// destination group and the ship-to view from the creating group. A group the
					// query did not return gives null for that role.
					viewInvGroupDetails viewInvGroupDetailsVendor = invGroupDetails.FirstOrDefault(i => i.InvGroupId.Equals(viewPODetails.PODestInvGroupId));
					viewInvGroupDetails viewInvGroupDetailsBillTo = invGroupDetails.FirstOrDefault(i => i.InvGroupId.Equals(viewPODetails.POBillToInvGroupId));
					viewInvGroupDetails viewInvGroupDetailsShipTo = invGroupDetails.FirstOrDefault(i => i.InvGroupId.Equals(viewPODetails.POCreatingInvGroupId));
					Workstation workstationCreatedOn = workStations.FirstOrDefault(i => i.WorkstationId.Equals(viewPODetails.POCreatingWorkstationId));

					PO_VM = new PurchaseOrderViewModel(viewPODetails, purchaseOrders.ToList(), viewInvGroupDetailsVendor, viewInvGroupDetailsBillTo, viewInvGroupDetailsShipTo, workstationCreatedOn, null, null, true);

					var LineItems = new List<PurchaseOrderDetailBaseViewModel>();

					foreach (var pod in purchaseOrders)
					{
						LineItems.Add(new PurchaseOrderDetailBaseViewModel(pod, GlobalPM.Instance.CostFormatString));
					}

					PrinterLayout printerLayout_PO = EntityTools.GetPrinterLayout_PurchaseOrderPrinter(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, coreInfo);

					SpecificPurchaseOrder specificPO = new SpecificPurchaseOrder(PO_VM, LineItems, printerLayout_PO, "C2");
					// A whitespace-only value counts as empty, so no label is added; otherwise the
					// numbers are prefixed with the label text.
					if (!string.IsNullOrWhiteSpace(linkedTransactionNumbers))
					{
						specificPO.LinkedTransactionNumbers = "Linked Transactions: " + linkedTransactionNumbers;
					}

					// This default, built from the first eight characters of ClientId, is the one
					// used when neither search below finds a configuration.
					EmailConfigViewModel emailConfigVM = new EmailConfigViewModel(GlobalPM.Instance.CompanyInfo.ClientId.Substring(0, 8));
				#endregion

					using (EmailConfigService emailConfigService = new EmailConfigService())
					{
						var searchParams = new EmailConfigSearchDTO(GlobalPM.Instance.CompanyCode);
						EntityList<EmailConfig> configs = emailConfigService.GetByInvGroupId(GlobalPM.Instance.PersistenceManager, searchParams, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel, GlobalPM.Instance.ExCoreInfo);

						//try to use central settings first
						if (configs.Count > 0)
						{
							emailConfigVM = new EmailConfigViewModel(configs.FirstOrDefault(), GlobalPM.Instance.CompanyInfo.ClientId.Substring(0, 8));
						}

						//load specific settings if they exist
						searchParams.InvGroupId = GlobalPM.Instance.InvGroupId;
						// The second search adds the current inventory group to the same criteria,
						// and a match replaces the company-wide choice. Precedence is therefore
						// group-specific over company-wide over the default. Running the searches
						// in the other order would let the general setting win. When several rows
						// match, the first one returned is used.
						configs = emailConfigService.GetByInvGroupId(GlobalPM.Instance.PersistenceManager, searchParams, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel, GlobalPM.Instance.ExCoreInfo);
						if (configs.Count > 0)
						{
							emailConfigVM = new EmailConfigViewModel(configs.FirstOrDefault(), GlobalPM.Instance.CompanyInfo.ClientId.Substring(0, 8));
						}
					}

					#region Load Email Template
					// Stays null when no Vendor_PurchaseOrder template exists; the defaults below
					// then fill the subject and body.
					EmailTemplateViewModel etVM = null;
					using (EmailTemplateService emailTemplateService = new EmailTemplateService())
					{
						var etSearch = new EmailTemplateSearchDTO(GlobalPM.Instance.CompanyCode)
						{
							TypeEnum = EnumEmailTemplateType.Vendor_PurchaseOrder,
						};
						EntityList<EmailTemplate> emailTemplates = emailTemplateService.SearchBy(GlobalPM.Instance.PersistenceManager, etSearch, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

						EmailTemplate emailTemplates_Template = emailTemplates?.FirstOrDefault();
						// Both a missing row and the persistence layer's null entity are treated
						// as no template.
						if ((emailTemplates_Template != null) && (!emailTemplates_Template.IsNullEntity))
						{
							etVM = new EmailTemplateViewModel(emailTemplates_Template);
						}
					}
					#endregion

					// This layout is the one handed to the send call; printerLayout_PO above is
					// the one given to the SpecificPurchaseOrder constructor.
					PrinterLayout printerLayout_PurchaseOrder = GlobalPM.Instance.GetPurchaseOrderPrinterLayout();

					#region Handle Defaults
					// A blank or missing template subject becomes "Purchase Order" and a blank
					// body becomes an empty string. For example, with no template the prompt opens
					// with subject "Purchase Order" and an empty body.
					string subject = !string.IsNullOrWhiteSpace(etVM?.Subject) ? etVM.Subject : "Purchase Order";
					string body = !string.IsNullOrWhiteSpace(etVM?.Body) ? etVM.Body : "";


					// Keywords are replaced after the defaults are applied, so default text goes
					// through the same replacement. Replacement works on specificPO as built so
					// far, which includes any linked-transactions text but not the trailer, since
					// that is assigned only after the prompt.
					subject = PurchaseOrderOperations.ReplaceKeywords(subject, specificPO, GlobalPM.Instance.ExCoreInfo);
					body = PurchaseOrderOperations.ReplaceKeywords(body, specificPO, GlobalPM.Instance.ExCoreInfo);
					#endregion

					// The prompt opens with the vendor's email and the prepared subject and body.
					// Whatever the user confirms comes back through prompt.EmailInfo, which the
					// send call uses.
					using (EmailPurchaseOrderPrompt prompt = new EmailPurchaseOrderPrompt(specificPO.VendorEmail, subject, body))
					{
						if (prompt.ShowDialog() == DialogResult.OK)
						{
							#region Set Specific PO Properties using Prompt Settings
							// The trailer is looked up only after the user confirms, from the
							// order's company and destination group, so cancelling skips both the
							// lookup and the send.
							specificPO.DocTrailer = PurchaseOrderOperations.GetPOTrailer(GlobalPM.Instance.PersistenceManager, viewPODetails.CompanyCode, viewPODetails.PODestInvGroupId, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
							#endregion

							PurchaseOrderOperations.EmailPurchaseOrder(specificPO, emailConfigVM, prompt.EmailInfo, LoggingService.Instance, GlobalPM.Instance.LoggingLevel, printerLayout_PurchaseOrder);
						}
					}
				}
			}
			catch (Exception exc)
			{
				// Any failure from the lookups through the send is logged here and not rethrown,
				// so the caller gets no result either way.
				LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
			}
		}

		/// <summary>
		/// Edits the form's order's comments in a modal dialog and persists any added or updated
		/// entities when the user accepts.
		/// </summary>
		private void btnViewComments_Click(object sender, EventArgs e)
		{
			try
			{
				EntityList<Entity> entities = new EntityList<Entity>();
				// The checkpoint lets changes the dialog makes in the persistence manager be
				// undone as a unit when the user cancels. On OK no rollback happens, and the
				// changed entities are saved below instead.
				GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
				using (CommentsForm commentsForm = new CommentsForm())
				{
					commentsForm.LoadByPurchaseOrder(_purchaseOrder.Id);
					if (commentsForm.ShowDialog() == DialogResult.OK)
					{
						entities = commentsForm.GetAddedOrUpdatedEntities();
					}
					else
					{
						GlobalPM.Instance.RollbackCheckpoint();
					}
				}

				// After a cancel, entities is still the empty list created above, so nothing is
				// saved. A null result from the dialog is skipped the same way.
				if ((entities != null) && (entities.Count > 0))
				{
					//attempt to save entities and log any problems to the event log
					var saveResult = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
				}
			}
			catch (Exception exc)
			{
				LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
			}
		}

		/// <summary>
		/// Runs as the BackgroundWorker's work handler and fills _vm and _searchItems. No exception
		/// is caught in this method. When the search finds no rows, _vm is not assigned here and
		/// keeps whatever value it already had.
		/// </summary>
		private void bgwGetPODetails_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			using (var viewPODetailFullService = new viewPurchaseOrderFullDetailService())
			{
				var criteria = new viewPurchaseOrderFullDetailSearchDTO(_purchaseOrder.Id);

				var purchaseOrders = viewPODetailFullService.SearchBy(GlobalPM.Instance.PersistenceManager, criteria, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

				if (purchaseOrders.Count > 0)
				{
					viewPurchaseOrdersFullDetail viewPODetails = purchaseOrders.FirstOrDefault();

					var invGroupDetails = new EntityList<viewInvGroupDetails>();
					using (var viewInvGroupDetailsService = new viewInvGroupDetailsService())
					{
						List<long> invGroupIds = new List<long>
						{
							viewPODetails.PODestInvGroupId,
							viewPODetails.POCreatingInvGroupId,
							viewPODetails.POBillToInvGroupId
						};

						var invGroupDetailsQuery = new RdbQuery(typeof(viewInvGroupDetails));
						invGroupDetailsQuery.AddClause(viewInvGroupDetails.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
						invGroupDetailsQuery.AddClause(viewInvGroupDetails.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
						invGroupDetails = viewInvGroupDetailsService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, invGroupDetailsQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
					}

					var workStations = new EntityList<Workstation>();
					using (var workstationService = new WorkstationService())
					{
						var workstationQuery = new RdbQuery(typeof(Workstation));
						workstationQuery.AddClause(WorkstationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
						workstationQuery.AddClause(WorkstationDataRow.WorkstationIdEntityColumn, EntityQueryOp.EQ, viewPODetails.POCreatingWorkstationId);
						workStations = workstationService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, workstationQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
					}

					viewInvGroupDetails viewInvGroupDetailsVendor = invGroupDetails.FirstOrDefault(i => i.InvGroupId.Equals(viewPODetails.PODestInvGroupId));
					viewInvGroupDetails viewInvGroupDetailsBillTo = invGroupDetails.FirstOrDefault(i => i.InvGroupId.Equals(viewPODetails.POBillToInvGroupId));
					viewInvGroupDetails viewInvGroupDetailsShipTo = invGroupDetails.FirstOrDefault(i => i.InvGroupId.Equals(viewPODetails.POCreatingInvGroupId));
					Workstation workstationCreatedOn = workStations.FirstOrDefault(i => i.WorkstationId.Equals(viewPODetails.POCreatingWorkstationId));

					// Reduces the lines to distinct product-vendor ids; for example, lines with
					// ids 5, 5 and 9 give [5, 9].
					List<long> prdVendIds = purchaseOrders.Select(g => g.PODProductVendorId).GroupBy(x => x).Select(x => x.Key).ToList();
					Dictionary<long, string> vendorItemNums = new Dictionary<long, string>();
					using (var prdVendService = new viewProductVendorSimpleService())
					{
						var prdVends = prdVendService.GetByIdList(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, prdVendIds, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
						// Grouping by ProductVendorId before ToDictionary means repeated ids in
						// the result cannot cause a duplicate-key error. The first row's vendor
						// item number is kept for each id.
						vendorItemNums = prdVends.GroupBy(g => g.ProductVendorId).Select(x => new { Key = x.Key, Value = x.FirstOrDefault().ProductVendorVendorItemNum }).ToDictionary(x => x.Key, y => y.Value);
					}

					_vm = new EditPurchaseOrderViewModel(_purchaseOrder, viewPODetails, purchaseOrders.ToList(), vendorItemNums, viewInvGroupDetailsVendor, viewInvGroupDetailsBillTo, viewInvGroupDetailsShipTo, workstationCreatedOn, null, null);
				}
			}

			#region Load Products for Vendor
			// Loads products for _vm.VendorId whenever _vm is set, including a value left over
			// from before. New entries are appended, and _searchItems is not cleared here.
			if (_vm != null)
			{
				using (var viewProductVendorSimpleService = new viewProductVendorSimpleService())
				{
					var criteria = new viewProductVendorSimpleSearchDTO(_vm.VendorId);

					var productVendors = viewProductVendorSimpleService.SearchBy(GlobalPM.Instance.PersistenceManager, criteria, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
					foreach (viewProductVendorSimple prdVend in productVendors)
					{
						// Each product starts with zero numeric values, and _canSeeCost is passed
						// through unchanged.
						_searchItems.Add(new VendorProductOrderViewModel(prdVend, 0.0m, 0, 0, _canSeeCost));
					}
				}
			}
			#endregion
		}
	}
}
