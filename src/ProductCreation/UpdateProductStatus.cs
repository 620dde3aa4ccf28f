/*
 * A dialog edits an existing ProductStatus entity. The constructor binds its name, description and
 * six permission flags to the form's editors. The Update button saves the entity through GlobalPM.
 * A save reported as Modify exposes the entity through ResultingProductStatus and closes the
 * dialog with OK, while other outcomes show a message instead. Cancel closes with Cancel, and
 * exceptions raised while saving are logged rather than shown.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    public class UpdateProductStatus : XtraForm
    {
        /// <summary>
        /// The instance passed in; the same object is saved and handed back, not a copy.
        /// </summary>
        private ProductStatus _productStatus;

        private TablePanel tablePanel1;
        private PanelControl panelControl1;
        private TextEdit txtProductStatusDescription;
        private LabelControl labelControl3;
        private TextEdit txtProductStatusName;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton btnCancel;
        private SimpleButton btnUpdate;
        private CheckEdit chkAllowOnSales;
        private CheckEdit chkAllowOnSalesPO;
        private CheckEdit chkAllowOnPO;
        private CheckEdit chkAllowOnWorkOrder;
        private CheckEdit chkAllowOnTransfer;
        private CheckEdit chkAllowOnSalesOrder;
        private IContainer components = null;

        /// <summary>
        /// Set only after a save reported as Modify; otherwise it stays null.
        /// </summary>
        public ProductStatus ResultingProductStatus { get; set; }

        public UpdateProductStatus(ProductStatus productStatus)
        {
            InitializeComponent();
            _productStatus = productStatus;

            // Each binding pairs one editor property ("EditValue" for text boxes, "Checked" for
            // check boxes) with one entity property. The work order box maps to
            // AllowOnServiceOrder and the purchase order box maps to AllowOnNormPo.
            txtProductStatusName.DataBindings.Add(EntityTools.NewDataBinding<ProductStatus, string>("EditValue", _productStatus, c => c.Name));
            txtProductStatusDescription.DataBindings.Add(EntityTools.NewDataBinding<ProductStatus, string>("EditValue", _productStatus, c => c.Description));
            chkAllowOnPO.DataBindings.Add(EntityTools.NewDataBinding<ProductStatus, bool>("Checked", _productStatus, c => c.AllowOnNormPo));
            chkAllowOnSales.DataBindings.Add(EntityTools.NewDataBinding<ProductStatus, bool>("Checked", _productStatus, c => c.AllowOnSales));
            chkAllowOnSalesPO.DataBindings.Add(EntityTools.NewDataBinding<ProductStatus, bool>("Checked", _productStatus, c => c.AllowOnSalesPo));
            chkAllowOnSalesOrder.DataBindings.Add(EntityTools.NewDataBinding<ProductStatus, bool>("Checked", _productStatus, c => c.AllowOnSalesOrder));
            chkAllowOnWorkOrder.DataBindings.Add(EntityTools.NewDataBinding<ProductStatus, bool>("Checked", _productStatus, c => c.AllowOnServiceOrder));
            chkAllowOnTransfer.DataBindings.Add(EntityTools.NewDataBinding<ProductStatus, bool>("Checked", _productStatus, c => c.AllowOnTransfer));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog.
            DialogResult = DialogResult.Cancel;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // If the bindings left the row Unchanged, nothing is saved and the dialog closes
                // as cancelled.
                if (_productStatus.RowState == DataRowState.Unchanged)
                {
                    XtraMessageBox.Show("No changes detected or saved.");
                    DialogResult = DialogResult.Cancel;
                    return;
                }


                GlobalPM gpm = GlobalPM.Instance;

                // The entity is saved on its own as a one-item list.
                EntityList<Entity> saveList = new EntityList<Entity>() { _productStatus };
                SaveResultWrapper saveWrapper = gpm.SaveEntitesSafely(saveList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // Only Modify counts as success, because this dialog updates an existing row.
                if (saveWrapper.SaveResult != null && saveWrapper.SaveResult.SaveOperation.Equals(SaveOperation.Modify))
                {
                    ResultingProductStatus = _productStatus;
                    DialogResult = DialogResult.OK;
                    return;
                }
                else if (saveWrapper.SaveResult.SaveOperation.Equals(SaveOperation.NoChange))
                {
                    // Returns without setting DialogResult, so the dialog stays open and the user
                    // can try again.
                    XtraMessageBox.Show("Issue Creating Product Status");
                    return;
                }
                else
                {
                    XtraMessageBox.Show("No changes detected or saved.");
                    DialogResult = DialogResult.Cancel;
                }
            }
            catch (Exception exception)
            {
                // No message is shown and DialogResult is not set, so the dialog stays open after
                // a failed save.
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a three-row table: the title spans the top row, the editor panel fills the
        /// middle row, and Cancel and Update sit in the outer columns of the bottom row.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateProductStatus));
            this.tablePanel1 = new TablePanel();
            this.btnCancel = new SimpleButton();
            this.btnUpdate = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.chkAllowOnSales = new CheckEdit();
            this.chkAllowOnSalesPO = new CheckEdit();
            this.chkAllowOnPO = new CheckEdit();
            this.chkAllowOnWorkOrder = new CheckEdit();
            this.chkAllowOnTransfer = new CheckEdit();
            this.chkAllowOnSalesOrder = new CheckEdit();
            this.txtProductStatusDescription = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.txtProductStatusName = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            ((ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.chkAllowOnSales.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkAllowOnSalesPO.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkAllowOnPO.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkAllowOnWorkOrder.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkAllowOnTransfer.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkAllowOnSalesOrder.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtProductStatusDescription.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtProductStatusName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new TablePanelColumn[] {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 34.58F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 40.62F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 34.8F)});
            this.tablePanel1.Controls.Add(this.btnCancel);
            this.tablePanel1.Controls.Add(this.btnUpdate);
            this.tablePanel1.Controls.Add(this.panelControl1);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Dock = DockStyle.Fill;
            this.tablePanel1.Location = new Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new TablePanelRow[] {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Relative, 80F),
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 45F)});
            this.tablePanel1.Size = new Size(307, 370);
            this.tablePanel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnCancel, 0);
            this.btnCancel.Dock = DockStyle.Fill;
            this.btnCancel.Location = new Point(3, 340);
            this.btnCancel.Name = "btnCancel";
            this.tablePanel1.SetRow(this.btnCancel, 2);
            this.btnCancel.Size = new Size(91, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Appearance.BackColor = DXSkinColors.FillColors.Success;
            this.btnUpdate.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnUpdate, 2);
            this.btnUpdate.Dock = DockStyle.Fill;
            this.btnUpdate.Location = new Point(213, 340);
            this.btnUpdate.Name = "btnUpdate";
            this.tablePanel1.SetRow(this.btnUpdate, 2);
            this.btnUpdate.Size = new Size(91, 27);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // panelControl1
            // 
            this.tablePanel1.SetColumn(this.panelControl1, 0);
            this.tablePanel1.SetColumnSpan(this.panelControl1, 3);
            this.panelControl1.Controls.Add(this.chkAllowOnSales);
            this.panelControl1.Controls.Add(this.chkAllowOnSalesPO);
            this.panelControl1.Controls.Add(this.chkAllowOnPO);
            this.panelControl1.Controls.Add(this.chkAllowOnWorkOrder);
            this.panelControl1.Controls.Add(this.chkAllowOnTransfer);
            this.panelControl1.Controls.Add(this.chkAllowOnSalesOrder);
            this.panelControl1.Controls.Add(this.txtProductStatusDescription);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtProductStatusName);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(3, 29);
            this.panelControl1.Name = "panelControl1";
            this.tablePanel1.SetRow(this.panelControl1, 1);
            this.panelControl1.Size = new Size(301, 305);
            this.panelControl1.TabIndex = 1;
            // 
            // chkAllowOnSales
            // 
            this.chkAllowOnSales.Location = new Point(29, 257);
            this.chkAllowOnSales.Margin = new Padding(23, 4, 3, 4);
            this.chkAllowOnSales.Name = "chkAllowOnSales";
            this.chkAllowOnSales.Properties.Caption = "Allow On Sales";
            this.chkAllowOnSales.Size = new Size(287, 21);
            this.chkAllowOnSales.TabIndex = 17;
            // 
            // chkAllowOnSalesPO
            // 
            this.chkAllowOnSalesPO.Location = new Point(29, 153);
            this.chkAllowOnSalesPO.Margin = new Padding(23, 4, 3, 4);
            this.chkAllowOnSalesPO.Name = "chkAllowOnSalesPO";
            this.chkAllowOnSalesPO.Properties.Caption = "Allow On Sales Purchase Order";
            this.chkAllowOnSalesPO.Size = new Size(287, 21);
            this.chkAllowOnSalesPO.TabIndex = 16;
            // 
            // chkAllowOnPO
            // 
            this.chkAllowOnPO.Location = new Point(29, 127);
            this.chkAllowOnPO.Margin = new Padding(23, 4, 3, 4);
            this.chkAllowOnPO.Name = "chkAllowOnPO";
            this.chkAllowOnPO.Properties.Caption = "Allow On Purchase Order";
            this.chkAllowOnPO.Size = new Size(287, 21);
            this.chkAllowOnPO.TabIndex = 12;
            // 
            // chkAllowOnWorkOrder
            // 
            this.chkAllowOnWorkOrder.Location = new Point(29, 231);
            this.chkAllowOnWorkOrder.Margin = new Padding(23, 4, 3, 4);
            this.chkAllowOnWorkOrder.Name = "chkAllowOnWorkOrder";
            this.chkAllowOnWorkOrder.Properties.Caption = "Allow On Work Order";
            this.chkAllowOnWorkOrder.Size = new Size(287, 21);
            this.chkAllowOnWorkOrder.TabIndex = 15;
            // 
            // chkAllowOnTransfer
            // 
            this.chkAllowOnTransfer.Location = new Point(29, 205);
            this.chkAllowOnTransfer.Margin = new Padding(23, 4, 3, 4);
            this.chkAllowOnTransfer.Name = "chkAllowOnTransfer";
            this.chkAllowOnTransfer.Properties.Caption = "Allow On Transfer";
            this.chkAllowOnTransfer.Size = new Size(287, 21);
            this.chkAllowOnTransfer.TabIndex = 14;
            // 
            // chkAllowOnSalesOrder
            // 
            this.chkAllowOnSalesOrder.Location = new Point(29, 179);
            this.chkAllowOnSalesOrder.Margin = new Padding(23, 4, 3, 4);
            this.chkAllowOnSalesOrder.Name = "chkAllowOnSalesOrder";
            this.chkAllowOnSalesOrder.Properties.Caption = "Allow On Sales Order";
            this.chkAllowOnSalesOrder.Size = new Size(287, 21);
            this.chkAllowOnSalesOrder.TabIndex = 13;
            // 
            // txtProductStatusDescription
            // 
            this.txtProductStatusDescription.Location = new Point(10, 96);
            this.txtProductStatusDescription.Name = "txtProductStatusDescription";
            this.txtProductStatusDescription.Size = new Size(267, 24);
            this.txtProductStatusDescription.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(10, 72);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(154, 17);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Product Status Description";
            // 
            // txtProductStatusName
            // 
            this.txtProductStatusName.Location = new Point(10, 40);
            this.txtProductStatusName.Name = "txtProductStatusName";
            this.txtProductStatusName.Size = new Size(267, 24);
            this.txtProductStatusName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(10, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(123, 17);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Product Status Name";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.tablePanel1.SetColumnSpan(this.labelControl1, 3);
            this.labelControl1.Dock = DockStyle.Fill;
            this.labelControl1.Location = new Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new Size(301, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Update Product Status";
            // 
            // UpdateProductStatus
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(307, 370);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("UpdateProductStatus.IconOptions.Icon")));
            this.Name = "UpdateProductStatus";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.chkAllowOnSales.Properties)).EndInit();
            ((ISupportInitialize)(this.chkAllowOnSalesPO.Properties)).EndInit();
            ((ISupportInitialize)(this.chkAllowOnPO.Properties)).EndInit();
            ((ISupportInitialize)(this.chkAllowOnWorkOrder.Properties)).EndInit();
            ((ISupportInitialize)(this.chkAllowOnTransfer.Properties)).EndInit();
            ((ISupportInitialize)(this.chkAllowOnSalesOrder.Properties)).EndInit();
            ((ISupportInitialize)(this.txtProductStatusDescription.Properties)).EndInit();
            ((ISupportInitialize)(this.txtProductStatusName.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
