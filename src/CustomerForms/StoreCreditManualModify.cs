/*
 * A dialog that sets a customer's store credit to a typed balance and records the change as a
 * store credit audit entity. The constructor binds the customer's name and current credit for
 * display. The Update handler parses the new balance, compares it with the old one, fills an audit
 * with the unsigned amount and a direction flag, writes the new balance onto the customer and
 * exposes the audit through ResultingAudit before closing with OK. Callers read DialogResult and
 * ResultingAudit after the dialog closes.
 */
using System;
using System.Windows.Forms;
using EntityServices.Utilities;
using RT2_5.Models;
using IdeaBlade.Persistence;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;

using Customer = RT2_5.Models.Customer;
using RT_CoreUi.Controls;

namespace HeadOffice2_5.CustomerForms
{
    public class StoreCreditManualModify : XtraForm
    {
        private Customer _customer;
        private TablePanel tablePanel1;
        private LabelControl labelControl1;
        private SimpleButton_Danger btnCancel;
        private SimpleButton_Success btnUpdate;
        private TextEdit txtNewBalance;
        private TextEdit txtCurrentBalance;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl lblCustomerName;
        /// <summary>
        /// Stays null after Cancel and also after OK when the new balance equals the old one, so OK
        /// alone does not mean an audit exists.
        /// </summary>
        public StoreCreditAudit ResultingAudit = null;
        private System.ComponentModel.IContainer components = null;

        public StoreCreditManualModify(Customer customer)
        {
            InitializeComponent();
            _customer = customer;

            lblCustomerName.DataBindings.Add(EntityTools.NewDataBinding<Customer, string>("Text", _customer, c => c.FullName));
            // Shown in a disabled editor, so the current balance is display only.
            txtCurrentBalance.DataBindings.Add(EntityTools.NewDataBinding<Customer, decimal?>("EditValue", _customer, c => c.StoreCredit));
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Parsing follows the current culture's number format.
            if (decimal.TryParse(txtNewBalance.Text, out decimal newBalance))
            {
                // A null store credit counts as zero, e.g. null and input 25 give a difference of
                // 25 and an OldValue of 0.
                decimal oldBalance = _customer.StoreCredit ?? 0;
                decimal difference = newBalance - oldBalance;

                // Equal balances create no audit and leave the customer untouched, yet still close
                // with OK.
                if (difference != 0)
                {
                    // Create the audit record
                    EntityList<IdeaBlade.Persistence.Entity> _transactions = new EntityList<IdeaBlade.Persistence.Entity>();

                    // Amount is stored unsigned with direction in Increment: old 100, new 60 gives
                    // -40, saved as Amount 40, Increment false.
                    bool increment = true;
                    if (difference < 0)
                    {
                        difference = 0 - difference;
                        increment = false;
                    }

                    StoreCreditAudit audit = StoreCreditAudit.Create(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        _customer.CustomerCode,
                        GlobalPM.Instance.InvGroupId,
                        GlobalPM.Instance.Workstation.WorkstationId);

                    // Populate the audit fields
                    audit.OldValue = oldBalance;
                    audit.Amount = difference;
                    audit.Increment = increment;
                    audit.TimeStamp = DateTime.Now;
                    audit.CreatedBy = GlobalPM.Instance.Employee.EmployeeId;
                    audit.ChangeType = "Manual Edit";

                    _transactions.Add(audit);

                    // Update the customer's store credit
                    _customer.StoreCredit = newBalance;

                    // Store the result
                    this.ResultingAudit = audit;
                }

                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // DialogResult is left unset, so the dialog stays open for another try.
                XtraMessageBox.Show("Entered amount is not a valid amount.");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tablePanel1 = new TablePanel();
            this.labelControl1 = new LabelControl();
            this.lblCustomerName = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.txtCurrentBalance = new TextEdit();
            this.txtNewBalance = new TextEdit();
            this.btnUpdate = new SimpleButton_Success(this.components);
            this.btnCancel = new SimpleButton_Danger(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewBalance.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new TablePanelColumn[] {
                new TablePanelColumn(TablePanelEntityStyle.AutoSize, 5F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 55F),
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 120F)});
            this.tablePanel1.Controls.Add(this.btnCancel);
            this.tablePanel1.Controls.Add(this.btnUpdate);
            this.tablePanel1.Controls.Add(this.txtNewBalance);
            this.tablePanel1.Controls.Add(this.txtCurrentBalance);
            this.tablePanel1.Controls.Add(this.labelControl3);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.lblCustomerName);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Dock = DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new TablePanelRow[] {
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(432, 108);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Dock = DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(98, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Customer Name:";
            // 
            // lblCustomerName
            // 
            this.tablePanel1.SetColumn(this.lblCustomerName, 1);
            this.lblCustomerName.Dock = DockStyle.Fill;
            this.lblCustomerName.Location = new System.Drawing.Point(107, 3);
            this.lblCustomerName.Name = "lblCustomerName";
            this.tablePanel1.SetRow(this.lblCustomerName, 0);
            this.lblCustomerName.Size = new System.Drawing.Size(202, 17);
            this.lblCustomerName.TabIndex = 1;
            this.lblCustomerName.Text = "Customer Name";
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.labelControl2.Dock = DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 56);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 2);
            this.labelControl2.Size = new System.Drawing.Size(98, 24);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "New Balance:";
            // 
            // labelControl3
            // 
            this.tablePanel1.SetColumn(this.labelControl3, 0);
            this.labelControl3.Dock = DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 26);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 1);
            this.labelControl3.Size = new System.Drawing.Size(98, 24);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Current Balance:";
            // 
            // txtCurrentBalance
            // 
            this.tablePanel1.SetColumn(this.txtCurrentBalance, 1);
            this.txtCurrentBalance.Enabled = false;
            this.txtCurrentBalance.Location = new System.Drawing.Point(107, 26);
            this.txtCurrentBalance.Name = "txtCurrentBalance";
            this.tablePanel1.SetRow(this.txtCurrentBalance, 1);
            this.txtCurrentBalance.Size = new System.Drawing.Size(202, 24);
            this.txtCurrentBalance.TabIndex = 4;
            // 
            // txtNewBalance
            // 
            this.tablePanel1.SetColumn(this.txtNewBalance, 1);
            this.txtNewBalance.Location = new System.Drawing.Point(107, 56);
            this.txtNewBalance.Name = "txtNewBalance";
            this.tablePanel1.SetRow(this.txtNewBalance, 2);
            this.txtNewBalance.Size = new System.Drawing.Size(202, 24);
            this.txtNewBalance.TabIndex = 5;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Appearance.BackColor = DXSkinColors.FillColors.Success;
            this.btnUpdate.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnUpdate, 2);
            this.btnUpdate.Location = new System.Drawing.Point(315, 26);
            this.btnUpdate.Name = "btnUpdate";
            this.tablePanel1.SetRow(this.btnUpdate, 1);
            this.btnUpdate.Size = new System.Drawing.Size(114, 23);
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnCancel, 2);
            this.btnCancel.Location = new System.Drawing.Point(315, 56);
            this.btnCancel.Name = "btnCancel";
            this.tablePanel1.SetRow(this.btnCancel, 2);
            this.btnCancel.Size = new System.Drawing.Size(114, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // StoreCreditManualModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 108);
            this.Controls.Add(this.tablePanel1);
            this.Name = "StoreCreditManualModify";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Enter New Store Credit Balance";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewBalance.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
