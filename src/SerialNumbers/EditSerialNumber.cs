/*
 * A dialog for changing the serial number text of an existing SerialNumber entity. The constructor
 * fills the labels and the text box. Search, or Enter in the text box, looks up whether the typed
 * value is already used for the product, and enables Save only when it is not. Save writes the new
 * value and an audit entity in one SaveChanges call, then sets ResultingSerialNumber and closes
 * the dialog with OK. A 1500 ms timer hides each search status message.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace HeadOffice2_5.SerialNumbers
{
    public class EditSerialNumber : XtraForm
    {
        /// <summary>
        /// The entity being edited; its current value fills the text box at start and after a
        /// clash, and is overwritten on save.
        /// </summary>
        private SerialNumber _serialNumber;
        /// <summary>
        /// Passed to the lookup so that the in-use check is scoped to this product.
        /// </summary>
        private long _productId;

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private LabelControl lblStoreName;
        private SimpleButton btnLinkSerialNumber;
        private LabelControl labelControl4;
        private LabelControl lblStatus;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private SimpleButton btnSearch;
        private LabelControl lblDescription;
        private LabelControl labelControl3;
        private LabelControl lblSKUExtended;
        private LabelControl labelControl2;
        private TextEdit txtSerialNumber;
        private LabelControl labelControl1;
        private System.Windows.Forms.Timer timerClearStatus;

        private IContainer components = null;

        /// <summary>
        /// Assigned only after a successful save, so callers should read it once the dialog returns
        /// OK.
        /// </summary>
        public SerialNumber ResultingSerialNumber { get; set; }
        public EditSerialNumber(string skuext, string description, long productId, SerialNumber serialNumber, string storeName)
        {
            InitializeComponent();
            _serialNumber = serialNumber;
            _productId = productId;
            lblSKUExtended.Text = skuext;
            lblDescription.Text = description;
            lblStoreName.Text = storeName;
            txtSerialNumber.Text = _serialNumber.SerialNumber;
            // Save stays disabled until a search finds the typed value unused.
            btnLinkSerialNumber.Enabled = false;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string serialNumber = txtSerialNumber.Text;

            // Empty or whitespace input returns at once: no lookup, no status and no timer.
            if(String.IsNullOrWhiteSpace(serialNumber))
                return;

            progressPanel1.Show();

            var pm = GlobalPM.Instance;
            //check if SN is already in use...
            var sn = EntityTools.GetSerialNumber(pm.PersistenceManager, pm.GetQueryStrategy(), serialNumber,
                _productId, LoggingService.Instance, pm.ExCoreInfo);

            //sn is in use...
            if (sn != null && !sn.IsNullEntity)
            {
                lblStatus.Text = "Serial Number is already in use!";
                lblStatus.ForeColor = System.Drawing.Color.Red;
                lblStatus.Show();
                // On a clash the box goes back to the entity's current value.
                txtSerialNumber.Text = _serialNumber.SerialNumber;
            }
            else
            {
                lblStatus.Text = $"Can Update Serial Number...";
                lblStatus.ForeColor = System.Drawing.Color.Green;
                lblStatus.Show();
                // This is the only place in the form that enables Save.
                btnLinkSerialNumber.Enabled = true;
            }


            // The status is cleared by timerClearStatus_Tick after the 1500 ms interval.
            timerClearStatus.Start();
            progressPanel1.Hide();
        }


        private void timerClearStatus_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each search's status disappear once rather than on every tick.
            timerClearStatus.Stop();
            lblStatus.ForeColor = lblDescription.ForeColor;
            lblStatus.Hide();
            lblStatus.Text = "--";
        }

        private void txtSerialNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same check as clicking Search.
                btnSearch?.PerformClick();
            }
        }

        private void UpdateSerialNumber()
        {
            var pm = GlobalPM.Instance;
            try
            {
                progressPanel1.Show();

                string serialNumber = txtSerialNumber.Text;

                if (String.IsNullOrWhiteSpace(serialNumber))
                {
                    progressPanel1.Hide();
                    return;
                }

                // The inputs are locked while the save runs.
                txtSerialNumber.Enabled = false;
                btnLinkSerialNumber.Enabled = false;
                btnSearch.Enabled = false;


                // Edits the tracked entity before saving; if the save throws, RejectChanges in the
                // catch discards this edit.
                _serialNumber.SerialNumber = serialNumber;

                var audit = EntityTools.BuildSerialNumberAudit(pm.PersistenceManager, pm.CompanyCode, _serialNumber.InvGroupId, pm.Employee.EmployeeId,

                    "Updated Serial Number SN", string.Empty, ResultingSerialNumber, LoggingService.Instance, pm.ExCoreInfo);

                var dataSource = GlobalPM.Instance.PersistenceManager;
                // The entity and its audit record are saved in one SaveChanges call.
                var entities = new EntityList<Entity> { _serialNumber, audit };

                var result = dataSource.SaveChanges(entities);

                progressPanel1.Hide();

                // A null result or Ok false leaves the dialog open and shows no message.
                if (result?.Ok ?? false)
                {
                    //we'll link the serial number here...
                    ResultingSerialNumber = _serialNumber;
                    // Setting DialogResult on a modal form closes it.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception e)
            {
                // Logs the exception, rejects every pending change in the shared persistence
                // manager, then shows the exception message.
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false);
                GlobalPM.Instance.PersistenceManager.RejectChanges();
                XtraMessageBox.Show(e.Message);
                progressPanel1.Hide();
            }
        }

        private void btnLinkSerialNumber_Click(object sender, EventArgs e)
        {
            UpdateSerialNumber();
        }

        /// <summary>
        /// The components container owns timerClearStatus, so the timer is disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-column, five-row table; row 4 holds the status label and the progress
        /// panel, and Save and Search sit in the right-hand column.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            btnLinkSerialNumber = new SimpleButton();
            labelControl4 = new LabelControl();
            lblStatus = new LabelControl();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            btnSearch = new SimpleButton();
            lblDescription = new LabelControl();
            labelControl3 = new LabelControl();
            lblSKUExtended = new LabelControl();
            labelControl2 = new LabelControl();
            txtSerialNumber = new TextEdit();
            labelControl1 = new LabelControl();
            lblStoreName = new LabelControl();
            timerClearStatus = new System.Windows.Forms.Timer(components);
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            ((ISupportInitialize)txtSerialNumber.Properties).BeginInit();
            SuspendLayout();
            //
            // tablePanel1
            //
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 11.1f),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 75.88f),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 23.02f)});
            tablePanel1.Controls.Add(lblStoreName);
            tablePanel1.Controls.Add(btnLinkSerialNumber);
            tablePanel1.Controls.Add(labelControl4);
            tablePanel1.Controls.Add(lblStatus);
            tablePanel1.Controls.Add(progressPanel1);
            tablePanel1.Controls.Add(stackPanel1);
            tablePanel1.Controls.Add(lblDescription);
            tablePanel1.Controls.Add(labelControl3);
            tablePanel1.Controls.Add(lblSKUExtended);
            tablePanel1.Controls.Add(labelControl2);
            tablePanel1.Controls.Add(txtSerialNumber);
            tablePanel1.Controls.Add(labelControl1);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26f),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26f),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26f),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26f),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26f)});
            tablePanel1.Size = new System.Drawing.Size(473, 195);
            tablePanel1.TabIndex = 1;
            //
            // btnLinkSerialNumber
            //
            btnLinkSerialNumber.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnLinkSerialNumber.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(btnLinkSerialNumber, 2);
            btnLinkSerialNumber.Enabled = false;
            btnLinkSerialNumber.Location = new System.Drawing.Point(317, 46);
            btnLinkSerialNumber.Margin = new Padding(0);
            btnLinkSerialNumber.Name = "btnLinkSerialNumber";
            tablePanel1.SetRow(btnLinkSerialNumber, 2);
            btnLinkSerialNumber.Size = new System.Drawing.Size(147, 24);
            btnLinkSerialNumber.TabIndex = 1;
            btnLinkSerialNumber.Text = "Save";
            btnLinkSerialNumber.Click += new EventHandler(btnLinkSerialNumber_Click);
            //
            // labelControl4
            //
            tablePanel1.SetColumn(labelControl4, 0);
            labelControl4.Location = new System.Drawing.Point(3, 49);
            labelControl4.Name = "labelControl4";
            tablePanel1.SetRow(labelControl4, 2);
            labelControl4.Size = new System.Drawing.Size(54, 17);
            labelControl4.TabIndex = 9;
            labelControl4.Text = "For Store";
            //
            // lblStatus
            //
            lblStatus.Appearance.Options.UseTextOptions = true;
            lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tablePanel1.SetColumn(lblStatus, 1);
            lblStatus.Dock = DockStyle.Fill;
            lblStatus.Location = new System.Drawing.Point(93, 103);
            lblStatus.Name = "lblStatus";
            tablePanel1.SetRow(lblStatus, 4);
            lblStatus.Size = new System.Drawing.Size(221, 89);
            lblStatus.TabIndex = 8;
            lblStatus.Text = "--";
            //
            // progressPanel1
            //
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(progressPanel1, 2);
            progressPanel1.Location = new System.Drawing.Point(320, 126);
            progressPanel1.Name = "progressPanel1";
            tablePanel1.SetRow(progressPanel1, 4);
            progressPanel1.Size = new System.Drawing.Size(150, 43);
            progressPanel1.TabIndex = 7;
            progressPanel1.Text = "progressPanel1";
            progressPanel1.Visible = false;
            //
            // stackPanel1
            //
            stackPanel1.AutoSize = true;
            tablePanel1.SetColumn(stackPanel1, 2);
            stackPanel1.Controls.Add(btnSearch);
            stackPanel1.Dock = DockStyle.Fill;
            stackPanel1.Location = new System.Drawing.Point(317, 70);
            stackPanel1.Margin = new Padding(0);
            stackPanel1.Name = "stackPanel1";
            tablePanel1.SetRow(stackPanel1, 3);
            stackPanel1.Size = new System.Drawing.Size(156, 30);
            stackPanel1.TabIndex = 6;
            //
            // btnSearch
            //
            btnSearch.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            btnSearch.Appearance.Options.UseBackColor = true;
            btnSearch.Location = new System.Drawing.Point(0, 3);
            btnSearch.Margin = new Padding(0);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(147, 24);
            btnSearch.TabIndex = 0;
            btnSearch.Text = "Search";
            btnSearch.Click += new EventHandler(btnSearch_Click);
            //
            // lblDescription
            //
            tablePanel1.SetColumn(lblDescription, 1);
            lblDescription.Location = new System.Drawing.Point(93, 26);
            lblDescription.Name = "lblDescription";
            tablePanel1.SetRow(lblDescription, 1);
            lblDescription.Size = new System.Drawing.Size(10, 17);
            lblDescription.TabIndex = 5;
            lblDescription.Text = "--";
            //
            // labelControl3
            //
            tablePanel1.SetColumn(labelControl3, 0);
            labelControl3.Location = new System.Drawing.Point(3, 26);
            labelControl3.Name = "labelControl3";
            tablePanel1.SetRow(labelControl3, 1);
            labelControl3.Size = new System.Drawing.Size(66, 17);
            labelControl3.TabIndex = 4;
            labelControl3.Text = "Description";
            //
            // lblSKUExtended
            //
            tablePanel1.SetColumn(lblSKUExtended, 1);
            lblSKUExtended.Location = new System.Drawing.Point(93, 3);
            lblSKUExtended.Name = "lblSKUExtended";
            tablePanel1.SetRow(lblSKUExtended, 0);
            lblSKUExtended.Size = new System.Drawing.Size(10, 17);
            lblSKUExtended.TabIndex = 3;
            lblSKUExtended.Text = "--";
            //
            // labelControl2
            //
            tablePanel1.SetColumn(labelControl2, 0);
            labelControl2.Location = new System.Drawing.Point(3, 3);
            labelControl2.Name = "labelControl2";
            tablePanel1.SetRow(labelControl2, 0);
            labelControl2.Size = new System.Drawing.Size(78, 17);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "SKUExtended";
            //
            // txtSerialNumber
            //
            tablePanel1.SetColumn(txtSerialNumber, 1);
            txtSerialNumber.Dock = DockStyle.Fill;
            txtSerialNumber.Location = new System.Drawing.Point(93, 73);
            txtSerialNumber.Name = "txtSerialNumber";
            tablePanel1.SetRow(txtSerialNumber, 3);
            txtSerialNumber.Size = new System.Drawing.Size(221, 24);
            txtSerialNumber.TabIndex = 1;
            txtSerialNumber.KeyDown += new KeyEventHandler(txtSerialNumber_KeyDown);
            //
            // labelControl1
            //
            tablePanel1.SetColumn(labelControl1, 0);
            labelControl1.Location = new System.Drawing.Point(3, 76);
            labelControl1.Name = "labelControl1";
            tablePanel1.SetRow(labelControl1, 3);
            labelControl1.Size = new System.Drawing.Size(84, 17);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Serial Number";
            //
            // lblStoreName
            //
            tablePanel1.SetColumn(lblStoreName, 1);
            lblStoreName.Location = new System.Drawing.Point(93, 49);
            lblStoreName.Name = "lblStoreName";
            tablePanel1.SetRow(lblStoreName, 2);
            lblStoreName.Size = new System.Drawing.Size(10, 17);
            lblStoreName.TabIndex = 12;
            lblStoreName.Text = "--";
            //
            // timerClearStatus
            //
            timerClearStatus.Interval = 1500;
            //
            // EditSerialNumber
            //
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 17f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(473, 195);
            Controls.Add(tablePanel1);
            Name = "EditSerialNumber";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "EditSerialNumber";
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ((ISupportInitialize)txtSerialNumber.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
