namespace HeadOffice2_5.PurchaseOrderForms
{
    partial class PurchaseOrderCoverLetterList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsCoverLetters = new System.Windows.Forms.BindingSource(this.components);
            this.gridCoverLetters = new DevExpress.XtraGrid.GridControl();
            this.gvCoverLetters = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gridCoverLetters
            // 
            this.gridCoverLetters.DataSource = this.bsCoverLetters;
            this.gridCoverLetters.Location = new System.Drawing.Point(12, 12);
            this.gridCoverLetters.MainView = this.gvCoverLetters;
            this.gridCoverLetters.Name = "gridCoverLetters";
            this.gridCoverLetters.Size = new System.Drawing.Size(460, 300);
            this.gridCoverLetters.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvCoverLetters });
            // 
            // gvCoverLetters
            // 
            this.gvCoverLetters.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colReportName });
            this.gvCoverLetters.GridControl = this.gridCoverLetters;
            this.gvCoverLetters.Name = "gvCoverLetters";
            this.gvCoverLetters.OptionsView.ShowGroupPanel = false;
            // 
            // colReportName
            // 
            this.colReportName.Caption = "Cover Letter";
            this.colReportName.FieldName = "ReportName";
            this.colReportName.Name = "colReportName";
            this.colReportName.Visible = true;
            this.colReportName.VisibleIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 322);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(108, 322);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(204, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PurchaseOrderCoverLetterList
            // 
            this.ClientSize = new System.Drawing.Size(484, 357);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gridCoverLetters);
            this.Name = "PurchaseOrderCoverLetterList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Purchase Order Cover Letters";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bsCoverLetters;
        private DevExpress.XtraGrid.GridControl gridCoverLetters;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCoverLetters;
        private DevExpress.XtraGrid.Columns.GridColumn colReportName;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}

