/*
 * Shows the payments recorded against one receiving and lets the user add more, up to the
 * receiving's total cost. The constructor builds the designer controls, stores the receiving and
 * loads its payments through ReceivingPaymentService into view models bound to the grid. Adding a
 * payment works out the remaining balance from those loaded view models, asks a dialog for a type
 * and amount, saves a new entity and reloads on success. Both paths depend on the loaded list, so
 * it must be reloaded after each save or the balance goes stale. Exceptions thrown while loading
 * or adding are logged, not shown.
 */
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.PurchaseOrderForms
{
    public class ManageReceivingPaymentsForm : XtraForm
    {
        private ReceivingViewModel _receiving;

        /// <summary>
        /// Entities returned by the most recent search; LoadData replaces this list each time it
        /// runs.
        /// </summary>
        EntityList<ReceivingPayment> _paymentEntities = new EntityList<ReceivingPayment>();
        /// <summary>
        /// Rows shown in the grid and summed to get the amount paid; LoadData clears and refills
        /// this same instance rather than replacing it.
        /// </summary>
        List<ReceivingPaymentViewModel> _paymentVms = new List<ReceivingPaymentViewModel>();

        public ManageReceivingPaymentsForm(ReceivingViewModel receiving)
        {
            // Must run before LoadData, which uses bsPaymentVms and gvPaymentVms created here.
            InitializeComponent();
            _receiving = receiving;
            LoadData();
        }

        private void LoadData()
        {
            var gpm = GlobalPM.Instance;
            try
            {
                _paymentVms.Clear();
                using (var rcSvc = new ReceivingPaymentService())
                {
                    // With no receiving, the search runs with ReceivingId 0.
                    var searchOptions = new ReceivingPaymentSearchDTO
                    {
                        ReceivingId = _receiving?.ReceivingId ?? 0
                    };
                    _paymentEntities = rcSvc.SearchBy(gpm.PersistenceManager, searchOptions, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach(var item in _paymentEntities)
                    {
                        _paymentVms.Add(new ReceivingPaymentViewModel(item));
                    }
                }

                // A List raises no change events, so RefreshData is what makes the grid show the
                // refilled rows.
                bsPaymentVms.DataSource = _paymentVms;
                gvPaymentVms.RefreshData();
            }
            catch (Exception ex)
            {
                // If the search throws, _paymentVms stays cleared but the grid is not refreshed.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void btnAddPayment_Click(object sender, EventArgs e)
        {
            var gpm = GlobalPM.Instance;
            
            try
            {
                // For example, a TotalCost of 500 and payments of 200 and 150 leave a remaining
                // balance of 150.
                var totalPaid = (from s in _paymentVms select s.Amount).Sum();
                var orderTotal = _receiving.TotalCost;
                var remainingBalance = orderTotal - totalPaid;
                // A balance of zero or less skips the dialog and reports the receiving as fully
                // paid.
                if (remainingBalance > 0)
                {
                    // The dialog is given the balance, but its returned amount is checked again
                    // below: with 150 remaining, 200 is refused, and so is 0 or less.
                    using (var form = new AddReceivingPaymentForm(remainingBalance))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            var paymentType = form.SelectedPaymentType;
                            var paymentAmount = form.SelectedAmount;

                            if(paymentAmount > remainingBalance)
                            {
                                XtraMessageBox.Show("Cannot Over pay a Receiving.");
                               
                            }
                            else if (paymentAmount > 0)
                            {
                                var payment = ReceivingPayment.Create(gpm.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                payment.ReceivingId = _receiving.ReceivingId;
                                // The payment type enum is stored as its integer value.
                                payment.PaymentType = (int)paymentType;
                                payment.Amount = paymentAmount;
                                // Local time, not UTC.
                                payment.PaymentTimeStamp = DateTime.Now;
                                payment.QbProcessed = false;

                                // Saves only the new payment.
                                var saveResult = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { payment }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel) ;

                                // Only an explicit Ok reloads; a null result or SaveResult without
                                // an exception falls through to "Save Failed".
                                if (saveResult?.SaveResult?.Ok == true)
                                {
                                    // Reloading refreshes the paid total, so the next Add Payment
                                    // click sees the new balance.
                                    LoadData();
                                }
                                else if (saveResult?.SaveResult?.Exception != null)
                                {
                                    XtraMessageBox.Show($"Save Exception: {saveResult.SaveResult.Exception.Message}");
                                }
                                else
                                {
                                    XtraMessageBox.Show("Save Failed");
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("Payment must be more than zero.");
                            }
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("This Receiving has already been fully paid");
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }



        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        #region auto generated

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container created in InitializeComponent, along with
            // anything registered in it, such as the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageReceivingPaymentsForm));
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSave = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnAddPayment = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.bsPaymentVms = new System.Windows.Forms.BindingSource(this.components);
            this.gcPaymentVms = new DevExpress.XtraGrid.GridControl();
            this.gvPaymentVms = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentTypeString = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaymentVms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPaymentVms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaymentVms)).BeginInit();
            this.SuspendLayout();
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnSave);
            this.stackPanel1.Controls.Add(this.btnAddPayment);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(716, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(150, 427);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(5, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(140, 35);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddPayment
            // 
            this.btnAddPayment.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddPayment.Appearance.Options.UseBackColor = true;
            this.btnAddPayment.Location = new System.Drawing.Point(5, 44);
            this.btnAddPayment.Name = "btnAddPayment";
            this.btnAddPayment.Size = new System.Drawing.Size(140, 35);
            this.btnAddPayment.TabIndex = 1;
            this.btnAddPayment.Text = "Add Payment";
            this.btnAddPayment.Click += new System.EventHandler(this.btnAddPayment_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(5, 85);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 35);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // bsPaymentVms
            // 
            this.bsPaymentVms.DataSource = typeof(EntityServices.ViewModels.ReceivingPaymentViewModel);
            // 
            // gcPaymentVms
            // 
            this.gcPaymentVms.DataSource = this.bsPaymentVms;
            this.gcPaymentVms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPaymentVms.Location = new System.Drawing.Point(0, 0);
            this.gcPaymentVms.MainView = this.gvPaymentVms;
            this.gcPaymentVms.Name = "gcPaymentVms";
            this.gcPaymentVms.Size = new System.Drawing.Size(716, 427);
            this.gcPaymentVms.TabIndex = 1;
            this.gcPaymentVms.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPaymentVms});
            // 
            // gvPaymentVms
            // 
            this.gvPaymentVms.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAmount,
            this.colPaymentTimeStamp,
            this.colPaymentTypeString});
            this.gvPaymentVms.GridControl = this.gcPaymentVms;
            this.gvPaymentVms.Name = "gvPaymentVms";
            this.gvPaymentVms.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPaymentTypeString, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colAmount
            // 
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            // 
            // colPaymentTimeStamp
            // 
            this.colPaymentTimeStamp.Caption = "Payment Date";
            this.colPaymentTimeStamp.FieldName = "PaymentTimeStamp";
            this.colPaymentTimeStamp.Name = "colPaymentTimeStamp";
            this.colPaymentTimeStamp.OptionsColumn.AllowEdit = false;
            this.colPaymentTimeStamp.Visible = true;
            this.colPaymentTimeStamp.VisibleIndex = 0;
            // 
            // colPaymentTypeString
            // 
            this.colPaymentTypeString.Caption = "Payment Type";
            this.colPaymentTypeString.FieldName = "PaymentTypeString";
            this.colPaymentTypeString.Name = "colPaymentTypeString";
            this.colPaymentTypeString.OptionsColumn.AllowEdit = false;
            this.colPaymentTypeString.OptionsColumn.ReadOnly = true;
            this.colPaymentTypeString.Visible = true;
            this.colPaymentTypeString.VisibleIndex = 1;
            // 
            // ManageReceivingPaymentsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 427);
            this.Controls.Add(this.gcPaymentVms);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ManageReceivingPaymentsForm.IconOptions.Icon")));
            this.Name = "ManageReceivingPaymentsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ManageReceivingPaymentsForm";
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPaymentVms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPaymentVms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaymentVms)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private System.Windows.Forms.BindingSource bsPaymentVms;
        private DevExpress.XtraGrid.GridControl gcPaymentVms;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPaymentVms;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentTypeString;
        private RT_CoreUi.Controls.SimpleButton_Success btnSave;
        private RT_CoreUi.Controls.SimpleButton_Primary btnAddPayment;
        private System.ComponentModel.IContainer components = null;
    }
}
