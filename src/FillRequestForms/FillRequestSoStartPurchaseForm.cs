/*
 * Lets the user split requested product quantities across vendors and then creates purchase orders
 * for the destination store. The constructor groups the incoming fill requests by product, summing
 * their quantities, and loads every product-vendor row for those products. It then builds one
 * editable line per product and vendor, and only the primary vendor's line is prefilled with the
 * full requested quantity. Grid edits and the two context-menu actions cap a line so it does not
 * exceed the requested quantity minus what other vendors' lines already hold for that product. The
 * create button saves one purchase order per vendor with its details, then marks the fill requests
 * processed, links them to a detail and saves again.
 */
using EntityServices.Enums;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace HeadOffice2_5.FillRequestForms
{
	public partial class FillRequestSoStartPurchaseForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Fill requests passed in by the caller; only the first one is read for the store name and
		/// group id.
		/// </summary>
		private List<FillRequestSoViewModel> _fillRequests;
		/// <summary>
		/// Backing list for the pivot grid's binding source; drill-down ListSourceRowIndex values
		/// index straight into it, so lines must not be reordered or removed while the grid is
		/// bound.
		/// </summary>
		private List<viewFillRequestPurchaseViewModel> _purchaseOrders;

		public FillRequestSoStartPurchaseForm(List<FillRequestSoViewModel> fillRequests)
		{
			// Must run before lblStoreName and bsTransferData are touched below.
			InitializeComponent();
			_fillRequests = fillRequests;
			_purchaseOrders = new List<viewFillRequestPurchaseViewModel>();

			try
			{
				string storeName = _fillRequests.FirstOrDefault().StoreName;
	
				var invGroupId = _fillRequests.FirstOrDefault().InvGroupId;

				lblStoreName.Text = "Create Purchase Order(s) to Destination Store: " + storeName;

				// Collapses requests per product, e.g. two requests of 3 and 4 for the same
				// product become one row of 7 that carries both request ids in FillRequestIds.
				var groups = _fillRequests.GroupBy(x => x.ProductId).ToList();
				List<FillRequestSoViewModel> groupLevel = new List<FillRequestSoViewModel>();
				foreach(var g in groups)
				{
					var first = g.FirstOrDefault();
					groupLevel.Add(new FillRequestSoViewModel(first, g.Sum(x => x.QtyRequested))
					{
						FillRequestIds = g.Select(x => x.Id).ToList()
					});
				}

				var productIds = groups.Select(x => x.First().ProductId).ToList();
				using (var productVendorDataService = new viewProductVendorSimpleService())
				{
					IdeaBlade.Persistence.Rdb.RdbQuery q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(viewProductVendorSimple));
					// Restricts the product-vendor lookup to the requested products with an In
					// clause over the collected ids.
					q.AddClause(viewProductVendorSimpleDataRow.ProductIdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.In, productIds);
					var invStores = productVendorDataService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
						q, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
					foreach (var item in invStores)
					{
						// Because the query was limited to these product ids, each returned row
						// maps back to a grouped request.
						var fillRequest = groupLevel.Find(x => x.ProductId == item.ProductId);
						// Create a purchase line per vendor of each requested product
						var purchase = new viewFillRequestPurchaseViewModel(fillRequest, item);
						// Non-primary vendor lines keep whatever quantity the view model starts
						// with, so by default the whole request goes to the primary vendor.
						if (item.ProductVendorIsPrimaryVendor)
						{
							purchase.QtyToOrder = purchase.QtyRequested;
						}
						_purchaseOrders.Add(purchase);
					}
				}

			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
			}
			// Bound after the try block, so the grid shows whatever lines were built even if
			// loading failed partway.
			bsTransferData.DataSource = _purchaseOrders;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a modal form closes it and reports cancellation to the
			// caller.
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnCreatePO_Click(object sender, EventArgs e)
		{
			// Overall Method variables
			string processMethod = "Create FillRequest Purchase Orders";
			// overallStart times the whole run, while start is reset after each stage;
			// processMethod gathers the per-stage milliseconds and is logged as a trace only when
			// the final save succeeds.
			DateTime overallStart = DateTime.Now;

			DateTime start = DateTime.Now;
			try
			{
				var pm = GlobalPM.Instance;
				// Paired with RollbackCheckpoint below so in-memory entities created here can be
				// discarded when the first save fails.
				pm.PersistenceManager.BeginCheckpoint();

				// Filter to include only items with a quantity
				var toProcess = _purchaseOrders.Where(x => x.QtyToOrder > 0).ToList();

				// Determine what vendors are needed to be queried
				var groups = toProcess.GroupBy(x => x.VendorId);
				// One purchase order is created per key of this grouping, that is per vendor with
				// a positive quantity.
				var vendorIds = groups.Select(x => x.Key).ToList();

				// Determine what products are needed to be queried
				var productIds = toProcess.GroupBy(x => x.ProductId).Select(x => x.Key).ToList();

				EntityList<Entity> babyToMamaEntities = new EntityList<Entity>();

				// Gather all of the products
				List<FillRequestSoViewModel> toProcessFillRequests = new List<FillRequestSoViewModel>();
				List<long> toProcessFillRequestIds = new List<long>();
				EntityList<PurchaseOrderDetail> purchaseOrderDetails = new EntityList<PurchaseOrderDetail>();

				// The destination group and workstation come from the first purchase line, so
				// every line is assumed to target the same store.
				long invGroupId = _purchaseOrders.FirstOrDefault().InvGroupId;
				long workstationId = _purchaseOrders.FirstOrDefault().WorkstationId;
				InvGroup destInvGroup = null;
				using (var svc = new InvGroupService())
				{
					destInvGroup = svc.GetById(GlobalPM.Instance.PersistenceManager, invGroupId, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
				}
				processMethod += $"{Environment.NewLine}Load InvGroup Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";
				start = DateTime.Now;


				processMethod += $"{Environment.NewLine}Load InvStoreQtys Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";
				start = DateTime.Now;


				OrderType orderType = GetOrderType();
				processMethod += $"{Environment.NewLine}Load OrderTypes Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";
				start = DateTime.Now;

				var openOrderStatus = GetOrderStatus();
				OrderStatusViewModel orderStatus = null;
				// Falls back to a view model built from the Open enum when no Open status row is
				// found or the lookup failed.
				if (openOrderStatus == null)
				{
					orderStatus = new OrderStatusViewModel(OrderStatusEnums.Open);
				}
				else
				{
					orderStatus = new OrderStatusViewModel(openOrderStatus);
				}
				processMethod += $"{Environment.NewLine}Load OrderStatuses Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";
				start = DateTime.Now;

				Dictionary<long, Vendor> vendors = new Dictionary<long, Vendor>();
				using (var svc = new VendorService())
				{
					var vList = svc.GetByIdList(GlobalPM.Instance.PersistenceManager, vendorIds.ToList(), LoggingService.Instance,
						GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
					vendors = vList.ToDictionary(x => x.VendorId, y => y);
				}
				processMethod += $"{Environment.NewLine}Load Vendors Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";
				start = DateTime.Now;

				babyToMamaEntities = new EntityList<Entity>();
				// Create the PO's for each vendor
				foreach (var g in groups)
				{
					// Find all products to order from this vendor
					var vendorOrder = g.Where(x => x.QtyToOrder > 0).ToList();
					if (vendorOrder.Count > 0)
					{
						// Grab the first item to grab the base values to create the PO
						var first = vendorOrder.FirstOrDefault();

						// Grab the Vendor
						long vendorId = first.VendorId;
						Vendor vendor;
						// Leaves vendor null when the id was not returned; the product-vendor
						// query then receives 0 as vendor id.
						vendors.TryGetValue(vendorId, out vendor);

						// Pre-load the product vendors
						Dictionary<long, ProductVendor> productVendors = new Dictionary<long, ProductVendor>();
						using (var svc = new ProductVendorService())
						{
							// Queries this vendor's product-vendor rows for all product ids being
							// processed; grouping by product and keeping the first row makes the
							// dictionary tolerate duplicate rows.
							var pvs = svc.GetByProductIdAndVendorList(GlobalPM.Instance.PersistenceManager, vendor == null ? 0 : vendor.VendorId,
								productIds.ToList(), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

							productVendors = pvs.GroupBy(x => x.ProductId).ToDictionary(x => x.Key, y => y.FirstOrDefault());
						}

						// Create the purchase order
						CreatePurchaseOrderViewModel vm = new CreatePurchaseOrderViewModel(destInvGroup, vendor, GlobalPM.Instance.Workstation, orderType);
						vm.OrderStatus = orderStatus;
						vm.OrderDate = null;
						foreach (var item in vendorOrder)
						{
							// Cost fields start at zero and the chosen quantity is set just after;
							// each line also records its fill request ids for the update step.
							VendorProductOrderViewModel vpi = new VendorProductOrderViewModel(item.VendorInfo, 0, 0, 0, true);
							vpi.Quantity = item.QtyToOrder;
							vm.ProductsToOrder.Add(vpi);
							toProcessFillRequests.Add(item);
							toProcessFillRequestIds.AddRange(item.FillRequestIds);
						}

						// Generate a PO Number
						string poNumber = $"{destInvGroup.StoreAbvName.Replace(" ",string.Empty)}-PO-{vm.GetAndIncrementNextPurchaseOrderSequenceNum()}";

						PurchaseOrder po = PurchaseOrder.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
							GlobalPM.Instance.InvGroupId, destInvGroup.InvGroupId, GlobalPM.Instance.Employee, vendor.VendorId,
							poNumber, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
						po.CreatingWorkstationId = vm.WorkstationId;
						po.Comment = vm.Comments;
						po.InternalNotes = vm.InternalNotes;
						po.OrderDate = vm.OrderDate;
						po.OrderStatusId = vm.OrderStatus.Id;
						// Order total is the sum of line ExtCost values, or 0 when the product
						// list is null.
						po.OrderTotal = vm.ProductsToOrder?.Sum(x => x.ExtCost) ?? 0;
						po.OrderTypeId = vm.OrderTypeId;
						if (vm.CancelAfter != null) po.CancelAfterDate = vm.CancelAfter;
						if (vm.ShipBy != null) po.ShipByDate = vm.ShipBy;
						if (vm.CancelAfter != null) po.CancelAfterDate = vm.CancelAfter;
						po.CancelledDate = null;
						po.DestinationInvGroup = destInvGroup;
						po.Terms = vm.Terms;
						po.Comment = vm.Comments;
						po.InternalNotes = vm.InternalNotes;
						po.BillToInvGroupId = destInvGroup.InvGroupId;

						babyToMamaEntities.Add(po);

						foreach (var item in vm.ProductsToOrder.ToList())
						{
							if (item != null)
							{
								ProductVendor productVendor;
								productVendors.TryGetValue(item.ProductId, out productVendor);
								PurchaseOrderDetail pod = PurchaseOrderDetail.Create(GlobalPM.Instance.PersistenceManager,
									po.CompanyCode, GlobalPM.Instance.Workstation.WorkstationId, po.CreatedBy, po.Id,
									productVendor.VendorStyleGroup, productVendor.Product.Description,
									item.Quantity_Int, item.Cost, productVendor.Id, productVendor.Product.SkuExtended,
									LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
								// A detail carries either a unit-of-measure quantity or a plain
								// quantity, and the other one is set to 0.
								if (item.IsUOM)
								{
									// UOM Order
									pod.UOMOrderQuantity = item.UOMQuantity;
									pod.OrderQuantity = 0;
								}
								else
								{
									pod.OrderQuantity = item.Quantity_Int;
									pod.UOMOrderQuantity = 0;
								}
								pod.ItemNotes = item.Notes;
								pod.PONumber = poNumber;
								purchaseOrderDetails.Add(pod);

								// Snatch an entity
								babyToMamaEntities.Add(pod);
							}
						}
					}
					
				}
				processMethod += $"{Environment.NewLine}Create Purchase Orders Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";
				start = DateTime.Now;

				// Save the PO's
				var saveResult = GlobalPM.Instance.SaveEntitesSafely(babyToMamaEntities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
				// On success execution just continues; on failure the user sees the message, the
				// checkpoint is rolled back and the form stays open.
				if (saveResult?.SaveResult?.Ok ?? false)
				{
				}
				else
				{
					if (saveResult?.SaveResult?.Exception != null)
					{
						processMethod = processMethod + Environment.NewLine + "Exception: " + saveResult?.SaveResult?.Exception?.Message;
					}
					MessageBox.Show("Save Failed, No Entities created." + Environment.NewLine + saveResult?.SaveResult?.Exception?.Message,
						"ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
					pm.PersistenceManager.RollbackCheckpoint();
					return;
				}
				processMethod += $"{Environment.NewLine}Save Purchase Orders Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";
				start = DateTime.Now;


				// Mark Fill Requests as fufilled
				if(toProcessFillRequestIds.Count() > 0)
				{
					using (var svc = new FillRequestSoService())
					{
						var requests = svc.GetByIdList(GlobalPM.Instance.PersistenceManager, toProcessFillRequestIds, LoggingService.Instance,
						GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

						// Update the Fill Requests
						foreach (var request in requests)
						{
							// Links each request to the first detail created for its product, so
							// when a product was split across vendors only one vendor's detail id
							// is recorded.
							var detail = purchaseOrderDetails.Find(x => x.ProductVendor.ProductId == request.ProductId);
							// Conditionally add the PO Detail
							if (detail != null && !detail.IsNullEntity)
							{
								// The detail is already in the list from creation; the check
								// avoids adding it twice before the second save.
								if (!babyToMamaEntities.Contains(detail))
								{
									babyToMamaEntities.Add(detail);
								}
								request.PurchaseOrderDetailId = detail.Id;
							}						
							// Requests are marked processed whether or not a matching detail was
							// found.
							request.IsProcessed = true;
							babyToMamaEntities.Add(request);
						}
					}
				}
				processMethod += $"{Environment.NewLine}Update FillRequests Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";
				start = DateTime.Now;
				
				// Save the fill requests with their PO Detail Ids
				saveResult = GlobalPM.Instance.SaveEntitesSafely(babyToMamaEntities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
				// The second save resends the purchase orders and details along with the updated
				// fill requests; NoOperation and Cancelled count as failure, and then the form
				// stays open without a message.
				if (saveResult.SaveResult != null && (saveResult.SaveResult != SaveResult.NoOperation && saveResult.SaveResult != SaveResult.Cancelled))
				{

					// Clears cached quantities before the dialog returns OK.
					GlobalPM.Instance.RemoveQuantitiesFromCache();
					processMethod += $"{Environment.NewLine}SaveFillRequests Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";

					processMethod += $"{Environment.NewLine}Processing Total Milliseconds: {DateTime.Now.Subtract(overallStart).TotalMilliseconds}";
					LoggingService.Instance.LogTrace(processMethod, GlobalPM.Instance.LoggingLevel);
					this.DialogResult = DialogResult.OK;
					return;
				}
				else
				{
					return;
				}
				
			}

			catch (Exception ex)
			{
				// Any exception is only logged, so the form stays open and no DialogResult is set.
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
			}
		}

		/// <summary>
		/// Sets every line under the focused cell to its requested quantity minus what other
		/// vendors hold for the same product, e.g. requested 10 with 4 on another vendor gives 6.
		/// </summary>
		private void shipMaxForThisItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				var cell = pivotPurchaseOrderData.Cells.FocusedCell;
				// The focused cell is the one set by the right-click handler, so the drill-down
				// covers the lines behind the clicked cell.
				var dataSource = pivotPurchaseOrderData.CreateDrillDownDataSource(cell.X, cell.Y);
				
				if(dataSource.RowCount > 0)
				{
					for (int i = 0; i < dataSource.RowCount; i++)
					{
						var rowIndex = dataSource[i].ListSourceRowIndex;
						var item = _purchaseOrders[rowIndex];
						decimal requestOrderQty = item.QtyRequested;
						decimal orderedQty = _purchaseOrders.Where(x => x.VendorId != item.VendorId && 
																		x.ProductId == item.ProductId)
															.Sum(s => s.QtyToOrder);
						decimal remainingQty =  requestOrderQty - orderedQty;
						if (requestOrderQty > remainingQty)
						{
							requestOrderQty = remainingQty;
						}
						// Writing through the drill-down source updates the bound purchase line,
						// and the refresh below redraws the totals.
						dataSource.SetValue(i, fieldQtyToOrder, requestOrderQty);
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
			}

			pivotPurchaseOrderData.RefreshData();

		}

		/// <summary>
		/// Applies the same cap to every line whose VendorName matches the first line under the
		/// focused cell, writing QtyToOrder directly on the line objects.
		/// </summary>
		private void shipMaxForThisStoreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				var cell = pivotPurchaseOrderData.Cells.FocusedCell;
				var dataSource = pivotPurchaseOrderData.CreateDrillDownDataSource(cell.X, cell.Y);

				if (dataSource.RowCount > 0)
				{
					var rowIndex = dataSource[0].ListSourceRowIndex;
					var sourceStoreName = _purchaseOrders[rowIndex].VendorName;
					// Lines are matched by vendor name, while the cap below excludes other vendors
					// by VendorId.
					var lines = _purchaseOrders.Where(x => x.VendorName == sourceStoreName).ToList();
					foreach (var item in lines)
					{
						decimal requestOrderQty = item.QtyRequested;
						decimal orderedQty = _purchaseOrders.Where(x => x.VendorId != item.VendorId &&
																		x.ProductId == item.ProductId)
																				.Sum(s => s.QtyToOrder);
						decimal remainingQty = requestOrderQty - orderedQty;
						if (requestOrderQty > remainingQty)
						{
							requestOrderQty = remainingQty;
						}
						item.QtyToOrder = requestOrderQty;
					}
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
			}

			pivotPurchaseOrderData.RefreshData();

		}


		/// <summary>
		/// Reacts only to edits of the quantity-to-order field and caps the entered value per
		/// underlying line.
		/// </summary>
		private void pivotTransferData_EditValueChanged(object sender, DevExpress.XtraPivotGrid.EditValueChangedEventArgs e)
		{
			if (e.DataField.FieldName == fieldQtyToOrder.FieldName)
			{
				try
				{
					decimal orderQty;
					// An unparsable or empty value leaves orderQty at 0.
					decimal.TryParse(e.Editor.EditValue?.ToString(), out orderQty);
					// An edited cell may aggregate several lines, and each one is processed.
					var dataSource = e.CreateDrillDownDataSource();

					for (int i = 0; i < dataSource.RowCount; i++)
					{
						var rowIndex = dataSource[i].ListSourceRowIndex;
						var item = _purchaseOrders[rowIndex];
						// Ensure that our quantity entered isn't more than the qty requested.
						// Get a count quantities to be ordered for other vendors and subtract from requested
						var others = _purchaseOrders.Where(x => x.VendorId != item.VendorId).ToList();
						var otherLinesForProduct = others.Where(x => x.ProductId == item.ProductId).ToList();
						decimal otherTotal = otherLinesForProduct.Sum(s => s.QtyToOrder);
						// E.g. requested 10 with 7 on other vendors leaves 3, so an entry of 5
						// becomes 3.
						decimal remainingTotal = item.QtyRequested - otherTotal;
						if (orderQty > remainingTotal) 
						{
							// orderQty is not reset per row, so a cap applied to one row also
							// lowers the value written to later rows.
							orderQty = remainingTotal;
						}
						dataSource.SetValue(i, fieldQtyToOrder, orderQty);
					}
				}
				catch (Exception ex)
				{
					LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
				}
			}
		}

		/// <summary>
		/// Right-click moves focus to the clicked data cell before the context menu opens, because
		/// both menu handlers read FocusedCell.
		/// </summary>
		private void pivotTransferData_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// Obtain the PivotGridHitInfo object.
				DevExpress.XtraPivotGrid.PivotGridHitInfo hitInfo = pivotPurchaseOrderData.CalcHitInfo(new Point(e.X, e.Y));

				if (hitInfo.HitTest == DevExpress.XtraPivotGrid.PivotGridHitTest.Cell)
				{
					// To read the ViewInfo properties, use reflection.
					System.Reflection.PropertyInfo info = pivotPurchaseOrderData.GetType().GetProperty("ViewInfo",
						System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

					DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo pivotInfo = info.GetValue(pivotPurchaseOrderData, null) as DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo;


					// Set the cell being right clicked as the focused cell
					pivotPurchaseOrderData.Cells.FocusedCell = new Point(hitInfo.CellInfo.ColumnIndex, hitInfo.CellInfo.RowIndex);
				}
			}
		}



		/// <summary>
		/// Looks up the order type whose Description equals the Order enum name; returns the first
		/// match, or null when none matches or the query throws.
		/// </summary>
		private OrderType GetOrderType()
		{
			try
			{
				EntityList<OrderType> orderTypes = new EntityList<RT2_5.Models.OrderType>();
				using (var svc = new OrderTypeService())
				{
					RdbQuery q = new RdbQuery(typeof(OrderType));
					q.AddClause(OrderTypeDataRow.DescriptionEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, 
						OrderTypeEnums.Order.ToString());

					var orderType = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
						q, IdeaBlade.Persistence.QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
					return orderType?.FirstOrDefault();
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
				return null;
			}
		}

		/// <summary>
		/// Same lookup pattern for the order status whose StatusName equals the Open enum name; the
		/// caller handles a null result.
		/// </summary>
		private OrderStatus GetOrderStatus()
		{
			try
			{
				EntityList<OrderStatus> orderTypes = new EntityList<RT2_5.Models.OrderStatus>();
				using (var svc = new OrderStatusService())
				{
					RdbQuery q = new RdbQuery(typeof(OrderStatus));
					q.AddClause(OrderStatusDataRow.StatusNameEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ,
						OrderStatusEnums.Open.ToString());

					var orderType = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
						q, IdeaBlade.Persistence.QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
					return orderType?.FirstOrDefault();
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
				return null;
			}
		}

		/// <summary>
		/// Wraps InvStoreQtyAudit.Create with the fixed text "Purchase Order", casts both enums to
		/// long and uses employee id 0 when no employee is set; returns null if creation throws.
		/// </summary>
		private InvStoreQtyAudit CreateAuditRecord(long companyCode, long invGroupId, long invStoreQtyId, long productId, long workstationId, long? productVendorId, int quantity,
			int previousQty, decimal averageCost, decimal catalogPrice, QuantityTypeEnums qtyType, QuantityChangedReasonEnums reason)
		{
			try
			{
				var inventoryAudit = InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, companyCode, invGroupId, workstationId, productId, productVendorId, invStoreQtyId,
					quantity, previousQty, true, (long)qtyType, GlobalPM.Instance.Employee?.EmployeeId ?? 0, (long)reason, "Purchase Order",
					averageCost, catalogPrice, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
				return inventoryAudit;

			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
				return null;
			}
		}

	}
}
