using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using EntityServices.ViewModels;
using DevExpress.Utils.Layout;

namespace HeadOffice2_5.CustomerForms {
    public partial class AddOrUpdateCustomer : XtraForm {
        /// <summary>
        /// Relation names must match view-model collection properties; address grid hides
        /// MarkedForDeletion rows.
        /// </summary>
        private void InitializeComponentPart2() {
            // 
            // colTransactionDate
            // 
            colTransactionDate.VisibleIndex = 0;
            colTransactionDate.Width = 64;
            // 
            // colTenderType
            // 
            colTenderType.FieldName = "TenderType";
            colTenderType.MinWidth = 17;
            colTenderType.Name = "colTenderType";
            colTenderType.OptionsColumn.AllowEdit = false;
            colTenderType.Visible = true;
            colTenderType.VisibleIndex = 1;
            colTenderType.Width = 64;
            // 
            // colAmount
            // 
            colAmount.FieldName = "Amount";
            colAmount.MinWidth = 17;
            colAmount.Name = "colAmount";
            colAmount.OptionsColumn.AllowEdit = false;
            colAmount.Visible = true;
            colAmount.VisibleIndex = 2;
            colAmount.Width = 64;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTransactionNumber, colStartDate, colInvGroupName, colWorkstationName, colEndDate, colTransactionType, colTransactionStatus, colCashierUsername });
            gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(0, 590, 221, 209);
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsEditForm.PopupEditFormWidth = 686;
            // 
            // colTransactionNumber
            // 
            colTransactionNumber.FieldName = "TransactionNumber";
            colTransactionNumber.Name = "colTransactionNumber";
            colTransactionNumber.OptionsColumn.AllowEdit = false;
            colTransactionNumber.Visible = true;
            colTransactionNumber.VisibleIndex = 2;
            colTransactionNumber.Width = 161;
            // 
            // colStartDate
            // 
            colStartDate.DisplayFormat.FormatString = "g";
            colStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colStartDate.FieldName = "StartDate";
            colStartDate.Name = "colStartDate";
            colStartDate.OptionsColumn.AllowEdit = false;
            colStartDate.Visible = true;
            colStartDate.VisibleIndex = 3;
            colStartDate.Width = 141;
            // 
            // colInvGroupName
            // 
            colInvGroupName.FieldName = "InvGroupName";
            colInvGroupName.Name = "colInvGroupName";
            colInvGroupName.OptionsColumn.AllowEdit = false;
            colInvGroupName.Visible = true;
            colInvGroupName.VisibleIndex = 0;
            colInvGroupName.Width = 117;
            // 
            // colWorkstationName
            // 
            colWorkstationName.FieldName = "WorkstationName";
            colWorkstationName.Name = "colWorkstationName";
            colWorkstationName.OptionsColumn.AllowEdit = false;
            colWorkstationName.Visible = true;
            colWorkstationName.VisibleIndex = 1;
            colWorkstationName.Width = 126;
            // 
            // colEndDate
            // 
            colEndDate.DisplayFormat.FormatString = "g";
            colEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colEndDate.FieldName = "EndDate";
            colEndDate.Name = "colEndDate";
            colEndDate.OptionsColumn.AllowEdit = false;
            colEndDate.Visible = true;
            colEndDate.VisibleIndex = 4;
            colEndDate.Width = 155;
            // 
            // colTransactionType
            // 
            colTransactionType.FieldName = "TransactionType";
            colTransactionType.MinWidth = 17;
            colTransactionType.Name = "colTransactionType";
            colTransactionType.OptionsColumn.AllowEdit = false;
            colTransactionType.Visible = true;
            colTransactionType.VisibleIndex = 5;
            colTransactionType.Width = 177;
            // 
            // colTransactionStatus
            // 
            colTransactionStatus.FieldName = "TransactionStatus";
            colTransactionStatus.MinWidth = 17;
            colTransactionStatus.Name = "colTransactionStatus";
            colTransactionStatus.OptionsColumn.AllowEdit = false;
            colTransactionStatus.Visible = true;
            colTransactionStatus.VisibleIndex = 6;
            colTransactionStatus.Width = 174;
            // 
            // colCashierUsername
            // 
            colCashierUsername.FieldName = "CashierUsername";
            colCashierUsername.MinWidth = 17;
            colCashierUsername.Name = "colCashierUsername";
            colCashierUsername.OptionsColumn.AllowEdit = false;
            colCashierUsername.Visible = true;
            colCashierUsername.VisibleIndex = 7;
            colCashierUsername.Width = 300;
            // 
            // gvSubEstimate
            // 
            gvSubEstimate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSkuPrint, colProductSkuExtended3, colCost, colDepartment, colDescriptionPrint, colIsSpecialOrder, colLineItemCustomer1, colNotes, colProductSize13, colProductSize23, colQuantity4, colTax, colTotalLineItemPrice, colUnitPrice2 });
            gvSubEstimate.DetailHeight = 268;
            gvSubEstimate.GridControl = gcEstimates;
            gvSubEstimate.Name = "gvSubEstimate";
            gvSubEstimate.OptionsEditForm.PopupEditFormWidth = 686;
            // 
            // colSkuPrint
            // 
            colSkuPrint.FieldName = "SkuPrint";
            colSkuPrint.MinWidth = 17;
            colSkuPrint.Name = "colSkuPrint";
            colSkuPrint.OptionsColumn.AllowEdit = false;
            colSkuPrint.Visible = true;
            colSkuPrint.VisibleIndex = 0;
            colSkuPrint.Width = 64;
            // 
            // colProductSkuExtended3
            // 
            colProductSkuExtended3.Caption = "SkuExt";
            colProductSkuExtended3.FieldName = "ProductSkuExtended";
            colProductSkuExtended3.MinWidth = 17;
            colProductSkuExtended3.Name = "colProductSkuExtended3";
            colProductSkuExtended3.OptionsColumn.AllowEdit = false;
            colProductSkuExtended3.Visible = true;
            colProductSkuExtended3.VisibleIndex = 1;
            colProductSkuExtended3.Width = 64;
            // 
            // colCost
            // 
            colCost.FieldName = "Cost";
            colCost.MinWidth = 17;
            colCost.Name = "colCost";
            colCost.OptionsColumn.AllowEdit = false;
            colCost.Visible = true;
            colCost.VisibleIndex = 2;
            colCost.Width = 64;
            // 
            // colDepartment
            // 
            colDepartment.FieldName = "Department";
            colDepartment.MinWidth = 17;
            colDepartment.Name = "colDepartment";
            colDepartment.OptionsColumn.AllowEdit = false;
            colDepartment.Visible = true;
            colDepartment.VisibleIndex = 3;
            colDepartment.Width = 64;
            // 
            // colDescriptionPrint
            // 
            colDescriptionPrint.FieldName = "DescriptionPrint";
            colDescriptionPrint.MinWidth = 17;
            colDescriptionPrint.Name = "colDescriptionPrint";
            colDescriptionPrint.OptionsColumn.AllowEdit = false;
            colDescriptionPrint.Visible = true;
            colDescriptionPrint.VisibleIndex = 4;
            colDescriptionPrint.Width = 64;
            // 
            // colIsSpecialOrder
            // 
            colIsSpecialOrder.FieldName = "IsSpecialOrder";
            colIsSpecialOrder.MinWidth = 17;
            colIsSpecialOrder.Name = "colIsSpecialOrder";
            colIsSpecialOrder.OptionsColumn.AllowEdit = false;
            colIsSpecialOrder.Visible = true;
            colIsSpecialOrder.VisibleIndex = 5;
            colIsSpecialOrder.Width = 64;
            // 
            // colLineItemCustomer1
            // 
            colLineItemCustomer1.FieldName = "LineItemCustomer";
            colLineItemCustomer1.MinWidth = 17;
            colLineItemCustomer1.Name = "colLineItemCustomer1";
            colLineItemCustomer1.OptionsColumn.AllowEdit = false;
            colLineItemCustomer1.Visible = true;
            colLineItemCustomer1.VisibleIndex = 6;
            colLineItemCustomer1.Width = 64;
            // 
            // colNotes
            // 
            colNotes.FieldName = "Notes";
            colNotes.MinWidth = 17;
            colNotes.Name = "colNotes";
            colNotes.OptionsColumn.AllowEdit = false;
            colNotes.Visible = true;
            colNotes.VisibleIndex = 7;
            colNotes.Width = 64;
            // 
            // colProductSize13
            // 
            colProductSize13.Caption = "Size1";
            colProductSize13.FieldName = "ProductSize1";
            colProductSize13.MinWidth = 17;
            colProductSize13.Name = "colProductSize13";
            colProductSize13.OptionsColumn.AllowEdit = false;
            colProductSize13.Visible = true;
            colProductSize13.VisibleIndex = 8;
            colProductSize13.Width = 64;
            // 
            // colProductSize23
            // 
            colProductSize23.Caption = "Size2";
            colProductSize23.FieldName = "ProductSize2";
            colProductSize23.MinWidth = 17;
            colProductSize23.Name = "colProductSize23";
            colProductSize23.OptionsColumn.AllowEdit = false;
            colProductSize23.Visible = true;
            colProductSize23.VisibleIndex = 9;
            colProductSize23.Width = 64;
            // 
            // colQuantity4
            // 
            colQuantity4.FieldName = "Quantity";
            colQuantity4.MinWidth = 17;
            colQuantity4.Name = "colQuantity4";
            colQuantity4.OptionsColumn.AllowEdit = false;
            colQuantity4.Visible = true;
            colQuantity4.VisibleIndex = 10;
            colQuantity4.Width = 64;
            // 
            // colTax
            // 
            colTax.FieldName = "Tax";
            colTax.MinWidth = 17;
            colTax.Name = "colTax";
            colTax.OptionsColumn.AllowEdit = false;
            colTax.Visible = true;
            colTax.VisibleIndex = 11;
            colTax.Width = 64;
            // 
            // colTotalLineItemPrice
            // 
            colTotalLineItemPrice.FieldName = "TotalLineItemPrice";
            colTotalLineItemPrice.MinWidth = 17;
            colTotalLineItemPrice.Name = "colTotalLineItemPrice";
            colTotalLineItemPrice.OptionsColumn.AllowEdit = false;
            colTotalLineItemPrice.Visible = true;
            colTotalLineItemPrice.VisibleIndex = 12;
            colTotalLineItemPrice.Width = 64;
            // 
            // colUnitPrice2
            // 
            colUnitPrice2.FieldName = "UnitPrice";
            colUnitPrice2.MinWidth = 17;
            colUnitPrice2.Name = "colUnitPrice2";
            colUnitPrice2.OptionsColumn.AllowEdit = false;
            colUnitPrice2.Visible = true;
            colUnitPrice2.VisibleIndex = 13;
            colUnitPrice2.Width = 64;
            // 
            // tablePanel6
            // 
            tablePanel6.SetColumn(gcEstimates, 0);
            gcEstimates.DataSource = bsEstimates;
            gcEstimates.Dock = System.Windows.Forms.DockStyle.Fill;
            gcEstimates.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // Grid level node 1
            // 
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            gridLevelNode1.LevelTemplate = gvSubEstimate;
            gridLevelNode1.RelationName = "TransactionDetailsConsolidated";
            gcEstimates.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            gcEstimates.Location = new System.Drawing.Point(3, 2);
            gcEstimates.MainView = gvEstimates;
            gcEstimates.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcEstimates.Name = "gcEstimates";
            tablePanel6.SetRow(gcEstimates, 0);
            gcEstimates.ShowOnlyPredefinedDetails = true;
            gcEstimates.Size = new System.Drawing.Size(948, 534);
            gcEstimates.TabIndex = 1;
            gcEstimates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvEstimates, gvSubEstimate });
            // 
            // bsEstimates
            // 
            bsEstimates.DataSource = typeof(TransactionViewModel);
            // 
            // gvEstimates
            // 
            gvEstimates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTransactionNumber2, colTotal, colCashierUsername1, colCustomerName, colCustomerNotes, colCustomerPhone, colInvGroupName2, colNotes1, colNotes2, colNotes3, colNotes4, colNotesLong, colPrimaryVendors, colTaxes, colTotalDiscounts, colWorkstationName2 });
            gvEstimates.DetailHeight = 268;
            gvEstimates.GridControl = gcEstimates;
            gvEstimates.Name = "gvEstimates";
            gvEstimates.OptionsCustomization.AllowGroup = false;
            gvEstimates.OptionsEditForm.PopupEditFormWidth = 686;
            gvEstimates.OptionsLayout.StoreAppearance = true;
            gvEstimates.OptionsView.ShowGroupPanel = false;
            // 
            // colTransactionNumber2
            // 
            colTransactionNumber2.FieldName = "TransactionNumber";
            colTransactionNumber2.MinWidth = 17;
            colTransactionNumber2.Name = "colTransactionNumber2";
            colTransactionNumber2.OptionsColumn.AllowEdit = false;
            colTransactionNumber2.Visible = true;
            colTransactionNumber2.VisibleIndex = 0;
            colTransactionNumber2.Width = 64;
            // 
            // colTotal
            // 
            colTotal.FieldName = "Total";
            colTotal.MinWidth = 17;
            colTotal.Name = "colTotal";
            colTotal.OptionsColumn.AllowEdit = false;
            colTotal.Visible = true;
            colTotal.VisibleIndex = 1;
            colTotal.Width = 64;
            // 
            // colCashierUsername1
            // 
            colCashierUsername1.FieldName = "CashierUsername";
            colCashierUsername1.MinWidth = 17;
            colCashierUsername1.Name = "colCashierUsername1";
            colCashierUsername1.OptionsColumn.AllowEdit = false;
            colCashierUsername1.Visible = true;
            colCashierUsername1.VisibleIndex = 2;
            colCashierUsername1.Width = 64;
            // 
            // colCustomerName
            // 
            colCustomerName.FieldName = "CustomerName";
            colCustomerName.MinWidth = 17;
            colCustomerName.Name = "colCustomerName";
            colCustomerName.OptionsColumn.AllowEdit = false;
            colCustomerName.Visible = true;
            colCustomerName.VisibleIndex = 3;
            colCustomerName.Width = 64;
            // 
            // colCustomerNotes
            // 
            colCustomerNotes.FieldName = "CustomerNotes";
            colCustomerNotes.MinWidth = 17;
            colCustomerNotes.Name = "colCustomerNotes";
            colCustomerNotes.OptionsColumn.AllowEdit = false;
            colCustomerNotes.Visible = true;
            colCustomerNotes.VisibleIndex = 4;
            colCustomerNotes.Width = 64;
            // 
            // colCustomerPhone
            // 
            colCustomerPhone.FieldName = "CustomerPhone";
            colCustomerPhone.MinWidth = 17;
            colCustomerPhone.Name = "colCustomerPhone";
            colCustomerPhone.OptionsColumn.AllowEdit = false;
            colCustomerPhone.Visible = true;
            colCustomerPhone.VisibleIndex = 5;
            colCustomerPhone.Width = 64;
            // 
            // colInvGroupName2
            // 
            colInvGroupName2.FieldName = "InvGroupName";
            colInvGroupName2.MinWidth = 17;
            colInvGroupName2.Name = "colInvGroupName2";
            colInvGroupName2.OptionsColumn.AllowEdit = false;
            colInvGroupName2.Visible = true;
            colInvGroupName2.VisibleIndex = 6;
            colInvGroupName2.Width = 64;
            // 
            // colNotes1
            // 
            colNotes1.FieldName = "Notes1";
            colNotes1.MinWidth = 17;
            colNotes1.Name = "colNotes1";
            colNotes1.OptionsColumn.AllowEdit = false;
            colNotes1.Visible = true;
            colNotes1.VisibleIndex = 7;
            colNotes1.Width = 64;
            // 
            // colNotes2
            // 
            colNotes2.FieldName = "Notes2";
            colNotes2.MinWidth = 17;
            colNotes2.Name = "colNotes2";
            colNotes2.OptionsColumn.AllowEdit = false;
            colNotes2.Visible = true;
            colNotes2.VisibleIndex = 8;
            colNotes2.Width = 64;
            // 
            // colNotes3
            // 
            colNotes3.FieldName = "Notes3";
            colNotes3.MinWidth = 17;
            colNotes3.Name = "colNotes3";
            colNotes3.OptionsColumn.AllowEdit = false;
            colNotes3.Visible = true;
            colNotes3.VisibleIndex = 9;
            colNotes3.Width = 64;
            // 
            // colNotes4
            // 
            colNotes4.FieldName = "Notes4";
            colNotes4.MinWidth = 17;
            colNotes4.Name = "colNotes4";
            colNotes4.OptionsColumn.AllowEdit = false;
            colNotes4.Visible = true;
            colNotes4.VisibleIndex = 10;
            colNotes4.Width = 64;
            // 
            // colNotesLong
            // 
            colNotesLong.FieldName = "NotesLong";
            colNotesLong.MinWidth = 17;
            colNotesLong.Name = "colNotesLong";
            colNotesLong.OptionsColumn.AllowEdit = false;
            colNotesLong.Visible = true;
            colNotesLong.VisibleIndex = 11;
            colNotesLong.Width = 64;
            // 
            // colPrimaryVendors
            // 
            colPrimaryVendors.FieldName = "PrimaryVendors";
            colPrimaryVendors.MinWidth = 17;
            colPrimaryVendors.Name = "colPrimaryVendors";
            colPrimaryVendors.OptionsColumn.AllowEdit = false;
            colPrimaryVendors.Visible = true;
            colPrimaryVendors.VisibleIndex = 12;
            colPrimaryVendors.Width = 64;
            // 
            // colTaxes
            // 
            colTaxes.FieldName = "Taxes";
            colTaxes.MinWidth = 17;
            colTaxes.Name = "colTaxes";
            colTaxes.OptionsColumn.AllowEdit = false;
            colTaxes.Visible = true;
            colTaxes.VisibleIndex = 13;
            colTaxes.Width = 64;
            // 
            // colTotalDiscounts
            // 
            colTotalDiscounts.FieldName = "TotalDiscounts";
            colTotalDiscounts.MinWidth = 17;
            colTotalDiscounts.Name = "colTotalDiscounts";
            colTotalDiscounts.OptionsColumn.AllowEdit = false;
            colTotalDiscounts.Visible = true;
            colTotalDiscounts.VisibleIndex = 14;
            colTotalDiscounts.Width = 64;
            // 
            // colWorkstationName2
            // 
            colWorkstationName2.FieldName = "WorkstationName";
            colWorkstationName2.MinWidth = 17;
            colWorkstationName2.Name = "colWorkstationName2";
            colWorkstationName2.OptionsColumn.AllowEdit = false;
            colWorkstationName2.Visible = true;
            colWorkstationName2.VisibleIndex = 15;
            colWorkstationName2.Width = 64;
            // 
            // gvWODetails
            // 
            gvWODetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSku1, colSkuExtended1, colDescription1, colSize11, colSize21, colColor1, colUnitPrice4, gridColumn1, colTotalLineItemPrice1, colLineItemCustomerName, colLineItemCustomerPhone, colLineItemCustomerEmail, colTechnician });
            gvWODetails.DetailHeight = 268;
            gvWODetails.GridControl = gcWOHistory;
            gvWODetails.Name = "gvWODetails";
            gvWODetails.OptionsEditForm.PopupEditFormWidth = 686;
            // 
            // colSku1
            // 
            colSku1.FieldName = "Sku";
            colSku1.MinWidth = 17;
            colSku1.Name = "colSku1";
            colSku1.OptionsColumn.AllowEdit = false;
            colSku1.Visible = true;
            colSku1.VisibleIndex = 0;
            colSku1.Width = 64;
            // 
            // colSkuExtended1
            // 
            colSkuExtended1.FieldName = "SkuExtended";
            colSkuExtended1.MinWidth = 17;
            colSkuExtended1.Name = "colSkuExtended1";
            colSkuExtended1.OptionsColumn.AllowEdit = false;
            colSkuExtended1.Visible = true;
            colSkuExtended1.VisibleIndex = 1;
            colSkuExtended1.Width = 64;
            // 
            // colDescription1
            // 
            colDescription1.FieldName = "Description";
            colDescription1.MinWidth = 17;
            colDescription1.Name = "colDescription1";
            colDescription1.OptionsColumn.AllowEdit = false;
            colDescription1.Visible = true;
            colDescription1.VisibleIndex = 2;
            colDescription1.Width = 64;
            // 
            // colSize11
            // 
            colSize11.FieldName = "Size1";
            colSize11.MinWidth = 17;
            colSize11.Name = "colSize11";
            colSize11.OptionsColumn.AllowEdit = false;
            colSize11.Visible = true;
            colSize11.VisibleIndex = 3;
            colSize11.Width = 64;
            // 
            // colSize21
            // 
            colSize21.FieldName = "Size2";
            colSize21.MinWidth = 17;
            colSize21.Name = "colSize21";
            colSize21.OptionsColumn.AllowEdit = false;
            colSize21.Visible = true;
            colSize21.VisibleIndex = 4;
            colSize21.Width = 64;
            // 
            // colColor1
            // 
            colColor1.FieldName = "Color";
            colColor1.MinWidth = 17;
            colColor1.Name = "colColor1";
            colColor1.OptionsColumn.AllowEdit = false;
            colColor1.Visible = true;
            colColor1.VisibleIndex = 5;
            colColor1.Width = 64;
            // 
            // colUnitPrice4
            // 
            colUnitPrice4.FieldName = "UnitPrice";
            colUnitPrice4.MinWidth = 17;
            colUnitPrice4.Name = "colUnitPrice4";
            colUnitPrice4.OptionsColumn.AllowEdit = false;
            colUnitPrice4.Visible = true;
            colUnitPrice4.VisibleIndex = 6;
            colUnitPrice4.Width = 64;
            // 
            // gridColumn1
            // 
            gridColumn1.FieldName = "Quantity";
            gridColumn1.MinWidth = 17;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 7;
            gridColumn1.Width = 64;
            // 
            // colTotalLineItemPrice1
            // 
            colTotalLineItemPrice1.FieldName = "TotalLineItemPrice";
            colTotalLineItemPrice1.MinWidth = 17;
            colTotalLineItemPrice1.Name = "colTotalLineItemPrice1";
            colTotalLineItemPrice1.OptionsColumn.AllowEdit = false;
            colTotalLineItemPrice1.Visible = true;
            colTotalLineItemPrice1.VisibleIndex = 8;
            colTotalLineItemPrice1.Width = 64;
            // 
            // colLineItemCustomerName
            // 
            colLineItemCustomerName.FieldName = "LineItemCustomerName";
            colLineItemCustomerName.MinWidth = 17;
            colLineItemCustomerName.Name = "colLineItemCustomerName";
            colLineItemCustomerName.OptionsColumn.AllowEdit = false;
            colLineItemCustomerName.Visible = true;
            colLineItemCustomerName.VisibleIndex = 9;
            colLineItemCustomerName.Width = 64;
            // 
            // colLineItemCustomerPhone
            // 
            colLineItemCustomerPhone.FieldName = "LineItemCustomerPhone";
            colLineItemCustomerPhone.MinWidth = 17;
            colLineItemCustomerPhone.Name = "colLineItemCustomerPhone";
            colLineItemCustomerPhone.OptionsColumn.AllowEdit = false;
            colLineItemCustomerPhone.Visible = true;
            colLineItemCustomerPhone.VisibleIndex = 10;
            colLineItemCustomerPhone.Width = 64;
            // 
            // colLineItemCustomerEmail
            // 
            colLineItemCustomerEmail.FieldName = "LineItemCustomerEmail";
            colLineItemCustomerEmail.MinWidth = 17;
            colLineItemCustomerEmail.Name = "colLineItemCustomerEmail";
            colLineItemCustomerEmail.OptionsColumn.AllowEdit = false;
            colLineItemCustomerEmail.Visible = true;
            colLineItemCustomerEmail.VisibleIndex = 11;
            colLineItemCustomerEmail.Width = 64;
            // 
            // colTechnician
            // 
            colTechnician.FieldName = "Technician";
            colTechnician.MinWidth = 17;
            colTechnician.Name = "colTechnician";
            colTechnician.OptionsColumn.AllowEdit = false;
            colTechnician.Visible = true;
            colTechnician.VisibleIndex = 12;
            colTechnician.Width = 64;
            // 
            // tablePanel8
            // 
            tablePanel8.SetColumn(gcWOHistory, 0);
            gcWOHistory.DataSource = bsWorkOrderDetails;
            gcWOHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            gcWOHistory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // Grid level node 2
            // 
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            gridLevelNode2.LevelTemplate = gvWODetails;
            gridLevelNode2.RelationName = "WorkOrderDetails";
            gcWOHistory.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode2 });
            gcWOHistory.Location = new System.Drawing.Point(3, 2);
            gcWOHistory.MainView = gvWOHistory;
            gcWOHistory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcWOHistory.Name = "gcWOHistory";
            tablePanel8.SetRow(gcWOHistory, 0);
            gcWOHistory.Size = new System.Drawing.Size(948, 534);
            gcWOHistory.TabIndex = 7;
            gcWOHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvWOHistory, gvWODetails });
            // 
            // bsWorkOrderDetails
            // 
            bsWorkOrderDetails.DataSource = typeof(WorkOrderHistoryViewModel);
            // 
            // gvWOHistory
            // 
            gvWOHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colWorkOrderNumber, colWorkOrderStatus, colWO_Notes, colWO_CustomerName, colWO_CustomerPhone, colWO_CustomerEmail, colWO_CustomerCompany, colWO_StartDate, colWO_DueDate, colSubTotal });
            gvWOHistory.DetailHeight = 268;
            gvWOHistory.GridControl = gcWOHistory;
            gvWOHistory.Name = "gvWOHistory";
            gvWOHistory.OptionsEditForm.PopupEditFormWidth = 686;
            // 
            // colWorkOrderNumber
            // 
            colWorkOrderNumber.FieldName = "WorkOrderNumber";
            colWorkOrderNumber.MinWidth = 17;
            colWorkOrderNumber.Name = "colWorkOrderNumber";
            colWorkOrderNumber.OptionsColumn.AllowEdit = false;
            colWorkOrderNumber.Visible = true;
            colWorkOrderNumber.VisibleIndex = 0;
            colWorkOrderNumber.Width = 64;
            // 
            // colWorkOrderStatus
            // 
            colWorkOrderStatus.FieldName = "WorkOrderStatus";
            colWorkOrderStatus.MinWidth = 17;
            colWorkOrderStatus.Name = "colWorkOrderStatus";
            colWorkOrderStatus.OptionsColumn.AllowEdit = false;
            colWorkOrderStatus.Visible = true;
            colWorkOrderStatus.VisibleIndex = 1;
            colWorkOrderStatus.Width = 64;
            // 
            // colWO_Notes
            // 
            colWO_Notes.FieldName = "WO_Notes";
            colWO_Notes.MinWidth = 17;
            colWO_Notes.Name = "colWO_Notes";
            colWO_Notes.OptionsColumn.AllowEdit = false;
            colWO_Notes.Visible = true;
            colWO_Notes.VisibleIndex = 2;
            colWO_Notes.Width = 64;
            // 
            // colWO_CustomerName
            // 
            colWO_CustomerName.FieldName = "WO_CustomerName";
            colWO_CustomerName.MinWidth = 17;
            colWO_CustomerName.Name = "colWO_CustomerName";
            colWO_CustomerName.OptionsColumn.AllowEdit = false;
            colWO_CustomerName.Visible = true;
            colWO_CustomerName.VisibleIndex = 3;
            colWO_CustomerName.Width = 64;
            // 
            // colWO_CustomerPhone
            // 
            colWO_CustomerPhone.FieldName = "WO_CustomerPhone";
            colWO_CustomerPhone.MinWidth = 17;
            colWO_CustomerPhone.Name = "colWO_CustomerPhone";
            colWO_CustomerPhone.OptionsColumn.AllowEdit = false;
            colWO_CustomerPhone.Visible = true;
            colWO_CustomerPhone.VisibleIndex = 4;
            colWO_CustomerPhone.Width = 64;
            // 
            // colWO_CustomerEmail
            // 
            colWO_CustomerEmail.FieldName = "WO_CustomerEmail";
            colWO_CustomerEmail.MinWidth = 17;
            colWO_CustomerEmail.Name = "colWO_CustomerEmail";
            colWO_CustomerEmail.OptionsColumn.AllowEdit = false;
            colWO_CustomerEmail.Visible = true;
            colWO_CustomerEmail.VisibleIndex = 5;
            colWO_CustomerEmail.Width = 64;
            // 
            // colWO_CustomerCompany
            // 
            colWO_CustomerCompany.FieldName = "WO_CustomerCompany";
            colWO_CustomerCompany.MinWidth = 17;
            colWO_CustomerCompany.Name = "colWO_CustomerCompany";
            colWO_CustomerCompany.OptionsColumn.AllowEdit = false;
            colWO_CustomerCompany.Visible = true;
            colWO_CustomerCompany.VisibleIndex = 6;
            colWO_CustomerCompany.Width = 64;
            // 
            // colWO_StartDate
            // 
            colWO_StartDate.FieldName = "WO_StartDate";
            colWO_StartDate.MinWidth = 17;
            colWO_StartDate.Name = "colWO_StartDate";
            colWO_StartDate.OptionsColumn.AllowEdit = false;
            colWO_StartDate.Visible = true;
            colWO_StartDate.VisibleIndex = 7;
            colWO_StartDate.Width = 64;
            // 
            // colWO_DueDate
            // 
            colWO_DueDate.FieldName = "WO_DueDate";
            colWO_DueDate.MinWidth = 17;
            colWO_DueDate.Name = "colWO_DueDate";
            colWO_DueDate.OptionsColumn.AllowEdit = false;
            colWO_DueDate.Visible = true;
            colWO_DueDate.VisibleIndex = 8;
            colWO_DueDate.Width = 64;
            // 
            // colSubTotal
            // 
            colSubTotal.FieldName = "SubTotal";
            colSubTotal.MinWidth = 17;
            colSubTotal.Name = "colSubTotal";
            colSubTotal.OptionsColumn.AllowEdit = false;
            colSubTotal.Visible = true;
            colSubTotal.VisibleIndex = 9;
            colSubTotal.Width = 64;
            // 
            // colRemove
            // 
            colRemove.Caption = "Remove";
            colRemove.ColumnEdit = repositoryItemRemove;
            colRemove.FieldName = "Remove";
            colRemove.MinWidth = 17;
            colRemove.Name = "colRemove";
            colRemove.Visible = true;
            colRemove.VisibleIndex = 10;
            colRemove.Width = 47;
            // 
            // repositoryItemRemove
            // 
            repositoryItemRemove.AutoHeight = false;
            repositoryItemRemove.Name = "repositoryItemRemove";
            repositoryItemRemove.CheckedChanged += new System.EventHandler(repositoryItemRemove_CheckedChanged);
            // 
            // tabControl
            // 
            tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            tabControl.Location = new System.Drawing.Point(0, 0);
            tabControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tabPageGeneral;
            tabControl.Size = new System.Drawing.Size(976, 563);
            tabControl.TabIndex = 3;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabPageGeneral, tabMisc, tabPageTransactions, tabpageProducts, tabPageEstimates, tabPageCustomerPriceBook, tabPageWorkOrders, tabSalesArchive });
            tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabControl_SelectedPageChanged);
            // 
            // tabPageGeneral
            // 
            tabPageGeneral.Controls.Add(chkIsFarmer);
            tabPageGeneral.Controls.Add(labelControl15);
            tabPageGeneral.Controls.Add(txtCompany);
            tabPageGeneral.Controls.Add(chkInactive);
            tabPageGeneral.Controls.Add(groupNotes);
            tabPageGeneral.Controls.Add(chkIsWholesaler);
            tabPageGeneral.Controls.Add(stackPanel1);
            tabPageGeneral.Controls.Add(customerTotalsWidget1);
            tabPageGeneral.Controls.Add(txtSuffix);
            tabPageGeneral.Controls.Add(txtCustomerId);
            tabPageGeneral.Controls.Add(lblEmail);
            tabPageGeneral.Controls.Add(gcCustomerAddress);
            tabPageGeneral.Controls.Add(labelControl1);
            tabPageGeneral.Controls.Add(labelControl2);
            tabPageGeneral.Controls.Add(chkIsTaxExempt);
            tabPageGeneral.Controls.Add(txtAccountNumber);
            tabPageGeneral.Controls.Add(txtTaxCertificateNum);
            tabPageGeneral.Controls.Add(labelControl3);
            tabPageGeneral.Controls.Add(lblFax);
            tabPageGeneral.Controls.Add(txtFax);
            tabPageGeneral.Controls.Add(lblCustomerAddresses);
            tabPageGeneral.Controls.Add(txtEmail);
            tabPageGeneral.Controls.Add(lblAccountNum);
            tabPageGeneral.Controls.Add(txtMobilePhone);
            tabPageGeneral.Controls.Add(lblFirstName);
            tabPageGeneral.Controls.Add(txtPhone);
            tabPageGeneral.Controls.Add(lblLastName);
            tabPageGeneral.Controls.Add(txtLastName);
            tabPageGeneral.Controls.Add(lblPhone);
            tabPageGeneral.Controls.Add(txtFirstName);
            tabPageGeneral.Controls.Add(labelControl4);
            tabPageGeneral.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            tabPageGeneral.Name = "tabPageGeneral";
            tabPageGeneral.Size = new System.Drawing.Size(974, 538);
            tabPageGeneral.Text = "General";
            // 
            // chkIsFarmer
            // 
            chkIsFarmer.Location = new System.Drawing.Point(103, 100);
            chkIsFarmer.Margin = new System.Windows.Forms.Padding(26, 2, 3, 2);
            chkIsFarmer.Name = "chkIsFarmer";
            chkIsFarmer.Properties.Caption = "Farmer";
            chkIsFarmer.Size = new System.Drawing.Size(75, 20);
            chkIsFarmer.TabIndex = 44;
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(326, 57);
            labelControl15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(45, 13);
            labelControl15.TabIndex = 43;
            labelControl15.Text = "Company";
            // 
            // txtCompany
            // 
            txtCompany.Location = new System.Drawing.Point(378, 55);
            txtCompany.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtCompany.Name = "txtCompany";
            txtCompany.Size = new System.Drawing.Size(125, 20);
            txtCompany.TabIndex = 42;
            // 
            // chkInactive
            // 
            chkInactive.Location = new System.Drawing.Point(220, 102);
            chkInactive.Margin = new System.Windows.Forms.Padding(26, 2, 3, 2);
            chkInactive.Name = "chkInactive";
            chkInactive.Properties.Caption = "Inactive";
            chkInactive.Size = new System.Drawing.Size(75, 20);
            chkInactive.TabIndex = 41;
            // 
            // groupNotes
            // 
            groupNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupNotes.Controls.Add(memoNotes);
            groupNotes.Location = new System.Drawing.Point(326, 78);
            groupNotes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupNotes.Name = "groupNotes";
            groupNotes.Size = new System.Drawing.Size(443, 70);
            groupNotes.TabIndex = 40;
            groupNotes.Text = "Notes";
            // 
            // memoNotes
            // 
            memoNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            memoNotes.Location = new System.Drawing.Point(2, 23);
            memoNotes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            memoNotes.Name = "memoNotes";
            memoNotes.Properties.MaxLength = 500;
            memoNotes.Size = new System.Drawing.Size(439, 45);
            memoNotes.TabIndex = 0;
            memoNotes.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(memoNotes_EditValueChanging);
            // 
            // chkIsWholesaler
            // 
            chkIsWholesaler.Location = new System.Drawing.Point(9, 100);
            chkIsWholesaler.Margin = new System.Windows.Forms.Padding(26, 2, 3, 2);
            chkIsWholesaler.Name = "chkIsWholesaler";
            chkIsWholesaler.Properties.Caption = "Wholesaler";
            chkIsWholesaler.Size = new System.Drawing.Size(75, 20);
            chkIsWholesaler.TabIndex = 37;
            chkIsWholesaler.CheckedChanged += new System.EventHandler(chkIsWholesaler_CheckedChanged);
            // 
            // stackPanel1
            // 
            stackPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            stackPanel1.AutoSize = true;
            stackPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            stackPanel1.Controls.Add(btnAddNewAddress);
            stackPanel1.Controls.Add(btnUpdateAddress);
            stackPanel1.Controls.Add(btnRemoveAddress);
            stackPanel1.Controls.Add(progressPanel1);
            stackPanel1.LayoutDirection = StackPanelLayoutDirection.TopDown;
            stackPanel1.Location = new System.Drawing.Point(775, 153);
            stackPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            stackPanel1.Name = "stackPanel1";
            stackPanel1.Size = new System.Drawing.Size(190, 129);
            stackPanel1.TabIndex = 36;
            // 
            // btnAddNewAddress
            // 
            btnAddNewAddress.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnAddNewAddress.Appearance.Options.UseBackColor = true;
            btnAddNewAddress.Location = new System.Drawing.Point(3, 2);
            btnAddNewAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnAddNewAddress.Name = "btnAddNewAddress";
            btnAddNewAddress.Size = new System.Drawing.Size(184, 21);
            btnAddNewAddress.TabIndex = 18;
            btnAddNewAddress.Text = "Add Address";
            btnAddNewAddress.Click += new System.EventHandler(btnAddNewAddress_Click);
            // 
            // btnUpdateAddress
            // 
            btnUpdateAddress.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnUpdateAddress.Appearance.Options.UseBackColor = true;
            btnUpdateAddress.Location = new System.Drawing.Point(3, 27);
            btnUpdateAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnUpdateAddress.Name = "btnUpdateAddress";
            btnUpdateAddress.Size = new System.Drawing.Size(184, 21);
            btnUpdateAddress.TabIndex = 19;
            btnUpdateAddress.Text = "Update Address";
            btnUpdateAddress.Click += new System.EventHandler(btnUpdateAddress_Click);
            // 
            // btnRemoveAddress
            // 
            btnRemoveAddress.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnRemoveAddress.Appearance.Options.UseBackColor = true;
            btnRemoveAddress.Location = new System.Drawing.Point(3, 52);
            btnRemoveAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnRemoveAddress.Name = "btnRemoveAddress";
            btnRemoveAddress.Size = new System.Drawing.Size(184, 21);
            btnRemoveAddress.TabIndex = 20;
            btnRemoveAddress.Text = "Remove Address";
            btnRemoveAddress.Click += new System.EventHandler(btnRemoveAddress_Click);
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Description = "Saving Customer...";
            progressPanel1.Location = new System.Drawing.Point(19, 77);
            progressPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new System.Drawing.Size(152, 50);
            progressPanel1.TabIndex = 21;
            progressPanel1.Visible = false;
            // 
            // customerTotalsWidget1
            // 
            customerTotalsWidget1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            customerTotalsWidget1.Location = new System.Drawing.Point(774, 2);
            customerTotalsWidget1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            customerTotalsWidget1.Name = "customerTotalsWidget1";
            customerTotalsWidget1.Size = new System.Drawing.Size(195, 146);
            customerTotalsWidget1.TabIndex = 29;
            customerTotalsWidget1.Load += new System.EventHandler(customerTotalsWidget1_Load);
            // 
            // txtSuffix
            // 
            txtSuffix.Location = new System.Drawing.Point(410, 8);
            txtSuffix.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtSuffix.Name = "txtSuffix";
            txtSuffix.Size = new System.Drawing.Size(48, 20);
            txtSuffix.TabIndex = 35;
            // 
            // txtCustomerId
            // 
            txtCustomerId.Location = new System.Drawing.Point(597, 31);
            txtCustomerId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtCustomerId.Name = "txtCustomerId";
            txtCustomerId.Size = new System.Drawing.Size(171, 20);
            txtCustomerId.TabIndex = 25;
            txtCustomerId.EditValueChanged += new System.EventHandler(txtCustomerId_EditValueChanged);
            txtCustomerId.Leave += new System.EventHandler(txtCustomerId_Leave);
            // 
            // lblEmail
            // 
            lblEmail.Location = new System.Drawing.Point(191, 34);
            lblEmail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lblEmail.Name = "lblEmail";
            lblEmail.Size = new System.Drawing.Size(24, 13);
            lblEmail.TabIndex = 4;
            lblEmail.Text = "Email";
            // 
            // gcCustomerAddress
            // 
            gcCustomerAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            gcCustomerAddress.DataSource = bsCustomerAddresses;
            gcCustomerAddress.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcCustomerAddress.Location = new System.Drawing.Point(9, 153);
            gcCustomerAddress.MainView = gvCustomerAddress;
            gcCustomerAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcCustomerAddress.Name = "gcCustomerAddress";
            gcCustomerAddress.Size = new System.Drawing.Size(760, 387);
            gcCustomerAddress.TabIndex = 26;
            gcCustomerAddress.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCustomerAddress });
            // 
            // bsCustomerAddresses
            // 
            bsCustomerAddresses.DataSource = typeof(CustomerAddressViewModel);
            // 
            // gvCustomerAddress
            // 
            gvCustomerAddress.ActiveFilterString = "[MarkedForDeletion] = False";
            gvCustomerAddress.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAddress11, colAddress21, colCity1, colState1, colZip1, colNickName1, colIsPrimary1, colMarkedForDeletion });
            gvCustomerAddress.DetailHeight = 268;
            gvCustomerAddress.GridControl = gcCustomerAddress;
            gvCustomerAddress.Name = "gvCustomerAddress";
            gvCustomerAddress.OptionsCustomization.AllowGroup = false;
            gvCustomerAddress.OptionsEditForm.PopupEditFormWidth = 686;
            gvCustomerAddress.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gvCustomerAddress.OptionsView.ShowGroupPanel = false;
            // 
            // colAddress11
            // 
            colAddress11.FieldName = "Address1";
            colAddress11.MinWidth = 17;
            colAddress11.Name = "colAddress11";
            colAddress11.OptionsColumn.AllowEdit = false;
            colAddress11.Visible = true;
            colAddress11.VisibleIndex = 0;
            colAddress11.Width = 64;
            // 
            // colAddress21
            // 
            colAddress21.FieldName = "Address2";
            colAddress21.MinWidth = 17;
            colAddress21.Name = "colAddress21";
            colAddress21.OptionsColumn.AllowEdit = false;
            colAddress21.Visible = true;
            colAddress21.VisibleIndex = 1;
            colAddress21.Width = 64;
            // 
            // colCity1
            // 
            colCity1.FieldName = "City";
            colCity1.MinWidth = 17;
            colCity1.Name = "colCity1";
            colCity1.OptionsColumn.AllowEdit = false;
            colCity1.Visible = true;
            colCity1.VisibleIndex = 2;
            colCity1.Width = 64;
            // 
            // colState1
            // 
            colState1.FieldName = "State";
            colState1.MinWidth = 17;
            colState1.Name = "colState1";
            colState1.OptionsColumn.AllowEdit = false;
            colState1.Visible = true;
            colState1.VisibleIndex = 3;
            colState1.Width = 64;
            // 
            // colZip1
            // 
            colZip1.FieldName = "Zip";
            colZip1.MinWidth = 17;
            colZip1.Name = "colZip1";
            colZip1.OptionsColumn.AllowEdit = false;
            colZip1.Visible = true;
            colZip1.VisibleIndex = 4;
            colZip1.Width = 64;
            // 
            // colNickName1
            // 
            colNickName1.FieldName = "NickName";
            colNickName1.MinWidth = 17;
            colNickName1.Name = "colNickName1";
            colNickName1.OptionsColumn.AllowEdit = false;
            colNickName1.Visible = true;
            colNickName1.VisibleIndex = 5;
            colNickName1.Width = 64;
            // 
            // colIsPrimary1
            // 
            colIsPrimary1.FieldName = "IsPrimary";
            colIsPrimary1.MinWidth = 17;
            colIsPrimary1.Name = "colIsPrimary1";
            colIsPrimary1.OptionsColumn.AllowEdit = false;
            colIsPrimary1.Visible = true;
            colIsPrimary1.VisibleIndex = 6;
            colIsPrimary1.Width = 64;
            // 
            // colMarkedForDeletion
            // 
            colMarkedForDeletion.FieldName = "MarkedForDeletion";
            colMarkedForDeletion.MinWidth = 17;
            colMarkedForDeletion.Name = "colMarkedForDeletion";
            colMarkedForDeletion.Width = 64;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(508, 34);
            labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(59, 13);
            labelControl1.TabIndex = 24;
            labelControl1.Text = "Customer Id";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(378, 10);
            labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(28, 13);
            labelControl2.TabIndex = 27;
            labelControl2.Text = "Suffix";
            // 
            // chkIsTaxExempt
            // 
            chkIsTaxExempt.Location = new System.Drawing.Point(9, 80);
            chkIsTaxExempt.Margin = new System.Windows.Forms.Padding(26, 2, 3, 2);
            chkIsTaxExempt.Name = "chkIsTaxExempt";
            chkIsTaxExempt.Properties.Caption = "Tax Exempt";
            chkIsTaxExempt.Size = new System.Drawing.Size(75, 20);
            chkIsTaxExempt.TabIndex = 34;
            // 
            // txtAccountNumber
            // 
            txtAccountNumber.Location = new System.Drawing.Point(597, 54);
            txtAccountNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtAccountNumber.Name = "txtAccountNumber";
            txtAccountNumber.Size = new System.Drawing.Size(171, 20);
            txtAccountNumber.TabIndex = 22;
            // 
            // txtTaxCertificateNum
            // 
            txtTaxCertificateNum.Location = new System.Drawing.Point(220, 79);
            txtTaxCertificateNum.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtTaxCertificateNum.Name = "txtTaxCertificateNum";
            txtTaxCertificateNum.Size = new System.Drawing.Size(100, 20);
            txtTaxCertificateNum.TabIndex = 33;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(103, 81);
            labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(111, 13);
            labelControl3.TabIndex = 32;
            labelControl3.Text = "Tax Certificate Number";
            // 
            // lblFax
            // 
            lblFax.Location = new System.Drawing.Point(191, 57);
            lblFax.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lblFax.Name = "lblFax";
            lblFax.Size = new System.Drawing.Size(18, 13);
            lblFax.TabIndex = 13;
            lblFax.Text = "Fax";
            // 
            // txtFax
            // 
            txtFax.Location = new System.Drawing.Point(220, 55);
            txtFax.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtFax.Name = "txtFax";
            txtFax.Size = new System.Drawing.Size(100, 20);
            txtFax.TabIndex = 12;
            // 
            // lblCustomerAddresses
            // 
            lblCustomerAddresses.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCustomerAddresses.Appearance.Options.UseFont = true;
            lblCustomerAddresses.Appearance.Options.UseTextOptions = true;
            lblCustomerAddresses.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblCustomerAddresses.Location = new System.Drawing.Point(11, 135);
            lblCustomerAddresses.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lblCustomerAddresses.Name = "lblCustomerAddresses";
            lblCustomerAddresses.Size = new System.Drawing.Size(125, 17);
            lblCustomerAddresses.TabIndex = 17;
            lblCustomerAddresses.Text = "Customer Addresses";
            // 
            // txtEmail
            // 
            txtEmail.Location = new System.Drawing.Point(220, 31);
            txtEmail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(283, 20);
            txtEmail.TabIndex = 10;
            // 
            // lblAccountNum
            // 
            lblAccountNum.Location = new System.Drawing.Point(508, 57);
            lblAccountNum.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lblAccountNum.Name = "lblAccountNum";
            lblAccountNum.Size = new System.Drawing.Size(79, 13);
            lblAccountNum.TabIndex = 21;
            lblAccountNum.Text = "Account Number";
            // 
            // txtMobilePhone
            // 
            txtMobilePhone.Location = new System.Drawing.Point(68, 54);
            txtMobilePhone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtMobilePhone.Name = "txtMobilePhone";
            txtMobilePhone.Size = new System.Drawing.Size(115, 20);
            txtMobilePhone.TabIndex = 9;
            // 
            // lblFirstName
            // 
            lblFirstName.Location = new System.Drawing.Point(9, 11);
            lblFirstName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lblFirstName.Name = "lblFirstName";
            lblFirstName.Size = new System.Drawing.Size(51, 13);
            lblFirstName.TabIndex = 0;
            lblFirstName.Text = "First Name";
            // 
            // txtPhone
            // 
            txtPhone.Location = new System.Drawing.Point(68, 31);
            txtPhone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtPhone.Name = "txtPhone";
            txtPhone.Size = new System.Drawing.Size(115, 20);
            txtPhone.TabIndex = 8;
            txtPhone.EditValueChanged += new System.EventHandler(txtPhone_EditValueChanged);
            // 
            // lblLastName
            // 
            lblLastName.Location = new System.Drawing.Point(191, 11);
            lblLastName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lblLastName.Name = "lblLastName";
            lblLastName.Size = new System.Drawing.Size(50, 13);
            lblLastName.TabIndex = 1;
            lblLastName.Text = "Last Name";
            // 
            // txtLastName
            // 
            txtLastName.Location = new System.Drawing.Point(249, 8);
            txtLastName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtLastName.Name = "txtLastName";
            txtLastName.Size = new System.Drawing.Size(123, 20);
            txtLastName.TabIndex = 7;
            // 
            // lblPhone
            // 
            lblPhone.Location = new System.Drawing.Point(9, 34);
            lblPhone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lblPhone.Name = "lblPhone";
            lblPhone.Size = new System.Drawing.Size(30, 13);
            lblPhone.TabIndex = 2;
            lblPhone.Text = "Phone";
            // 
            // txtFirstName
            // 
            txtFirstName.Location = new System.Drawing.Point(68, 8);
            txtFirstName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            txtFirstName.Name = "txtFirstName";
            txtFirstName.Size = new System.Drawing.Size(115, 20);
            txtFirstName.TabIndex = 6;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(9, 57);
            labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(30, 13);
        }
    }
}
