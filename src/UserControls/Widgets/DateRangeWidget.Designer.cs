namespace HeadOffice2_5.UserControls.Widgets
{
    partial class DateRangeWidget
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupDateRange = new DevExpress.XtraEditors.GroupControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.labelEnd = new DevExpress.XtraEditors.LabelControl();
            this.labelStart = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).BeginInit();
            this.groupDateRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDateRange
            // 
            this.groupDateRange.Controls.Add(this.dateEnd);
            this.groupDateRange.Controls.Add(this.dateStart);
            this.groupDateRange.Controls.Add(this.labelEnd);
            this.groupDateRange.Controls.Add(this.labelStart);
            this.groupDateRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDateRange.Name = "groupDateRange";
            this.groupDateRange.Text = "Date Range";
            // 
            // labelStart
            // 
            this.labelStart.Location = new System.Drawing.Point(6, 32);
            this.labelStart.Name = "labelStart";
            this.labelStart.Text = "Start";
            // 
            // dateStart
            // 
            this.dateStart.Location = new System.Drawing.Point(45, 28);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new System.Drawing.Size(115, 24);
            this.dateStart.TabIndex = 0;
            // 
            // labelEnd
            // 
            this.labelEnd.Location = new System.Drawing.Point(6, 61);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Text = "End";
            // 
            // dateEnd
            // 
            this.dateEnd.Location = new System.Drawing.Point(45, 57);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(115, 24);
            this.dateEnd.TabIndex = 1;
            // 
            // DateRangeWidget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupDateRange);
            this.Name = "DateRangeWidget";
            this.Size = new System.Drawing.Size(167, 92);
            ((System.ComponentModel.ISupportInitialize)(this.groupDateRange)).EndInit();
            this.groupDateRange.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupDateRange;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl labelStart;
        private DevExpress.XtraEditors.LabelControl labelEnd;
    }
}
