/*
 * Shows a dialog in which a report is named and its filter fields are chosen, then passes those
 * choices back through public properties. _Setup loads existing report definitions into
 * _reportCache, binds the filter list and stores _validationKey, a snapshot string built from the
 * name, two checkbox states and the shown filters. ValidateForm runs on edits, flags names already
 * in the cache, and enables Save only when a fresh snapshot differs from the stored one. Save
 * copies the control values into the properties and closes with DialogResult.Yes, while Cancel
 * closes with DialogResult.Cancel. RT_CustomReportWizardService hooks into the DevExpress report
 * wizard, hands back a bare ObjectDataSource and returns false from TryCreateReport.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Wizards;
using HeadOffice2_5.Enums;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;

namespace HeadOffice2_5.Reports.Designer
{
    public class ReportSettingsPrompt : XtraForm
    {
        
        List<ReportField> _reportFilters;
        EntityList<ReportDefinition> _reportCache;
        /// <summary>
        /// Holds the snapshot of the starting state. It stays null until _Setup runs, and while it
        /// is empty ValidateForm does nothing.
        /// </summary>
        private string _validationKey;

        private DevExpress.XtraEditors.LabelControl lblReportName;
        private DevExpress.XtraEditors.TextEdit txtReportName;
        private DevExpress.XtraEditors.CheckEdit chkDisplayInUi;
        private DevExpress.XtraEditors.CheckEdit chkShowOnPOS;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CheckEdit checkCompanySpesific;
        private System.Windows.Forms.BindingSource bsFilterFields;
        private DevExpress.XtraEditors.LabelControl lblNameCollision;
        private System.ComponentModel.IContainer components = null;

        public ReportSettingsPrompt()
        {
            InitializeComponent();
            _reportCache = new EntityList<ReportDefinition>();
            _reportFilters = new List<ReportField>();
        }

        /// <summary>
        /// The name is set before any key exists, so the ValidateForm call here returns at once.
        /// </summary>
        public ReportSettingsPrompt(string reportName)
        {
            InitializeComponent();
            this.txtReportName.Text = reportName;

            _reportCache = new EntityList<ReportDefinition>();
            _reportFilters = new List<ReportField>();

            ValidateForm();
        }

        /// <summary>
        /// Binds the given filters, or an empty list when null is passed, but stores no key, so
        /// Save keeps its designer state until _Setup is called.
        /// </summary>
        public ReportSettingsPrompt(string reportName, List<ReportField> reportFilters)
        {
            InitializeComponent();
            this.txtReportName.Text = reportName;
            _reportCache = new EntityList<ReportDefinition>();
            _reportFilters = reportFilters ?? new List<ReportField>();
            bsFilterFields.DataSource = _reportFilters;
        }

        /// <summary>
        /// The cache is loaded before validating so that the collision check can see existing
        /// names. Setting txtReportName.Text fires EditValueChanged before the new key is stored.
        /// </summary>
        public void _Setup(string reportName, List<ReportField> reportFilters)
        {
            lblNameCollision.Visible = false;

            using (var reportDef = new ReportDefinitionService())
            {
                var searchDto = new ReportDefinitionSearchDTO(string.Empty, GlobalPM.Instance.CompanyCode);
                _reportCache = reportDef.SearchBy<ReportDefinition>(GlobalPM.Instance.PersistenceManager, searchDto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

            }

            txtReportName.Text = reportName;
            _reportFilters = reportFilters ?? new List<ReportField>();
            bsFilterFields.DataSource = _reportFilters;

            // Worked example: the name Sales, both boxes unchecked and only StoreName shown give
            // SalesFalseFalseStoreNameTrue. The ValidateForm call that follows finds an equal key
            // and disables Save.
            _validationKey = txtReportName.Text + chkDisplayInUi.Checked + chkShowOnPOS.Checked + BuildStringAOutOfFilters(_reportFilters?.Where(i => i.ShowFilter)?.ToList());
            ValidateForm();

        }



        /// <summary>
        /// These are filled only by btnSave_Click, and callers read them after the dialog returns
        /// DialogResult.Yes.
        /// </summary>
        public string ReportName { get; internal set; }

        public bool ShowInHeadOffice { get; internal set; }

        public bool CustomerSpesific { get; internal set; }

        public List<ReportField> FilterProps { get; set; }

        public bool ShowOnPOS { get; internal set; }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ReportName = txtReportName.Text;
            ShowInHeadOffice = chkDisplayInUi.Checked;
            ShowOnPOS = chkShowOnPOS.Checked;
            CustomerSpesific = checkCompanySpesific.Checked;

            // Only fields with ShowFilter set are kept, so FilterProps leaves out hidden fields
            // entirely.
            var propsToSave = _reportFilters.Where(i => i.ShowFilter);
            if (propsToSave is not null)
            {
                FilterProps = propsToSave.ToList();
            }

            DialogResult = System.Windows.Forms.DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Company Specific is not part of the key, so toggling it on its own does not change
            // whether Save is enabled.
            CustomerSpesific = (sender as CheckEdit).Checked;
            ValidateForm();
        }

        void ValidateForm()
        {
            // If the name is empty or no key exists yet, the collision label and the Save button
            // are left as they are.
            if(string.IsNullOrWhiteSpace(txtReportName.Text) || string.IsNullOrWhiteSpace(_validationKey)) return;

            if (_reportFilters == null) return;

            bool editsAllowed = false;
            // The match ignores case, so Sales and SALES collide.
            var nameTaken = _reportCache?.FirstOrDefault(i => i.ReportName.ToLower() == txtReportName.Text.ToLower());

            if(nameTaken is not null)
            {
                lblNameCollision.Visible = true;
                editsAllowed = false;
            }
            else
            {
                lblNameCollision.Visible = false;
            }


            var tempValidationKey =  txtReportName.Text + chkDisplayInUi.Checked + chkShowOnPOS.Checked + BuildStringAOutOfFilters(_reportFilters?.Where(i => i.ShowFilter)?.ToList());
            // Equal keys mean nothing has changed since _Setup, so Save is disabled. Any change to
            // the name, to either of the two checkboxes or to a shown filter enables it.
            editsAllowed = _validationKey.Equals(tempValidationKey);


            btnSave.Enabled = !editsAllowed;
        }

        /// <summary>
        /// Joins each field name to its ShowFilter value. For example, StoreName and Brand both
        /// shown give StoreNameTrueBrandTrue, so list order also shapes the key.
        /// </summary>
        string BuildStringAOutOfFilters(List<ReportField> filterProps)
        {
            var sb = new StringBuilder();

            foreach (var filter in filterProps)
            {
                sb.Append(string.Format("{0}{1}", filter.FieldName, filter.ShowFilter));
            }

            return sb.ToString();
        }



        private void gridControl1_Click(object sender, EventArgs e)
        {
            ValidateForm();
        }

        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
           
        }

        private void txtReportName_EditValueChanged(object sender, EventArgs e)
        {
            ValidateForm();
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
        /// Lays out the form. The three checkboxes start hidden, bsFilterFields is typed to
        /// ReportField, and the text box, the company checkbox and both buttons are wired to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSettingsPrompt));
            this.lblReportName = new DevExpress.XtraEditors.LabelControl();
            this.txtReportName = new DevExpress.XtraEditors.TextEdit();
            this.chkDisplayInUi = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowOnPOS = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.checkCompanySpesific = new DevExpress.XtraEditors.CheckEdit();
            this.bsFilterFields = new System.Windows.Forms.BindingSource(this.components);
            this.lblNameCollision = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayInUi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnPOS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompanySpesific.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFilterFields)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReportName
            // 
            this.lblReportName.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportName.Appearance.Options.UseFont = true;
            this.lblReportName.Location = new System.Drawing.Point(22, 18);
            this.lblReportName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(76, 16);
            this.lblReportName.TabIndex = 5;
            this.lblReportName.Text = "Report Name";
            // 
            // txtReportName
            // 
            this.txtReportName.Location = new System.Drawing.Point(118, 15);
            this.txtReportName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReportName.Name = "txtReportName";
            this.txtReportName.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportName.Properties.Appearance.Options.UseFont = true;
            this.txtReportName.Size = new System.Drawing.Size(534, 22);
            this.txtReportName.TabIndex = 6;
            this.txtReportName.EditValueChanged += new System.EventHandler(this.txtReportName_EditValueChanged);
            // 
            // chkDisplayInUi
            // 
            this.chkDisplayInUi.Location = new System.Drawing.Point(22, 62);
            this.chkDisplayInUi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDisplayInUi.Name = "chkDisplayInUi";
            this.chkDisplayInUi.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisplayInUi.Properties.Appearance.Options.UseFont = true;
            this.chkDisplayInUi.Properties.Caption = "Show Report In Head Office";
            this.chkDisplayInUi.Size = new System.Drawing.Size(236, 20);
            this.chkDisplayInUi.TabIndex = 7;
            this.chkDisplayInUi.Visible = false;
            // 
            // chkShowOnPOS
            // 
            this.chkShowOnPOS.Location = new System.Drawing.Point(276, 62);
            this.chkShowOnPOS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowOnPOS.Name = "chkShowOnPOS";
            this.chkShowOnPOS.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowOnPOS.Properties.Appearance.Options.UseFont = true;
            this.chkShowOnPOS.Properties.Caption = "Show Report On POS";
            this.chkShowOnPOS.Size = new System.Drawing.Size(194, 20);
            this.chkShowOnPOS.TabIndex = 8;
            this.chkShowOnPOS.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(544, 85);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(108, 28);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save Report ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(14, 85);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 28);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // checkCompanySpesific
            // 
            this.checkCompanySpesific.Location = new System.Drawing.Point(488, 62);
            this.checkCompanySpesific.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkCompanySpesific.Name = "checkCompanySpesific";
            this.checkCompanySpesific.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkCompanySpesific.Properties.Appearance.Options.UseFont = true;
            this.checkCompanySpesific.Properties.Caption = "Company Specific";
            this.checkCompanySpesific.Size = new System.Drawing.Size(164, 20);
            this.checkCompanySpesific.TabIndex = 13;
            this.checkCompanySpesific.Visible = false;
            this.checkCompanySpesific.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // bsFilterFields
            // 
            this.bsFilterFields.DataSource = typeof(ReportField);
            // 
            // lblNameCollision
            // 
            this.lblNameCollision.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNameCollision.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNameCollision.Appearance.Options.UseFont = true;
            this.lblNameCollision.Appearance.Options.UseForeColor = true;
            this.lblNameCollision.Location = new System.Drawing.Point(118, 44);
            this.lblNameCollision.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNameCollision.Name = "lblNameCollision";
            this.lblNameCollision.Size = new System.Drawing.Size(292, 14);
            this.lblNameCollision.TabIndex = 15;
            this.lblNameCollision.Text = "Report Names must be unique; This name is taken already.";
            // 
            // ReportSettingsPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 133);
            this.Controls.Add(this.lblNameCollision);
            this.Controls.Add(this.checkCompanySpesific);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblReportName);
            this.Controls.Add(this.txtReportName);
            this.Controls.Add(this.chkDisplayInUi);
            this.Controls.Add(this.chkShowOnPOS);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ReportSettingsPrompt.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReportSettingsPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Settings ";
            ((System.ComponentModel.ISupportInitialize)(this.txtReportName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayInUi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnPOS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompanySpesific.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFilterFields)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    internal class RT_CustomReportWizardService : IWizardCustomizationService
    {
        public void CustomizeDataSourceWizard(DevExpress.DataAccess.UI.Wizard.IWizardCustomization<XtraReportModel> tool)
        {
        }

        public void CustomizeReportWizard(DevExpress.DataAccess.UI.Wizard.IWizardCustomization<XtraReportModel> tool)
        {
        }

        /// <summary>
        /// Takes the text after the last dot of the schema's string form, so A.B.Sales gives Sales.
        /// It always reports success with an empty data member.
        /// </summary>
        public bool TryCreateDataSource(DevExpress.DataAccess.Wizard.Model.IDataSourceModel model, out object dataSource,
            out string dataMember)
        {
            var dataSchema = model.DataSchema;
            dataMember = string.Empty;
            dataSource = CreateObjectDataSource(dataSchema.ToString().Split('.').LastOrDefault());

            return true;
        }

        public bool TryCreateReport(System.ComponentModel.Design.IDesignerHost designerHost, XtraReportModel model,
            object dataSource, string dataMember)
        {
            return CreateReport(designerHost, model, dataSource, dataMember);
        }

        bool CreateReport(System.ComponentModel.Design.IDesignerHost designerHost, XtraReportModel model,
            object dataSource, string dataMember)
        {
            return false;
        }

        /// <summary>
        /// Returns an ObjectDataSource with an empty constructor info and no data source assigned.
        /// </summary>
        private static DevExpress.DataAccess.ObjectBinding.ObjectDataSource CreateObjectDataSource(string dataType)
        {
            var objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
            objectDataSource1.Constructor =
                new DevExpress.DataAccess.ObjectBinding.ObjectConstructorInfo();

            objectDataSource1.DataSource = null;
            return objectDataSource1;
        }
    }

}
