namespace HeadOffice2_5.UserControls.Widgets
{
    partial class SingleDateSelectionWidget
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
            this.groupDate = new DevExpress.XtraEditors.GroupControl();
            this.dateSelected = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDate)).BeginInit();
            this.groupDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDate
            // 
            this.groupDate.Controls.Add(this.dateSelected);
            this.groupDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDate.Name = "groupDate";
            this.groupDate.Text = "Date";
            // 
            // dateSelected
            // 
            this.dateSelected.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateSelected.Name = "dateSelected";
            this.dateSelected.TabIndex = 0;
            // 
            // SingleDateSelectionWidget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupDate);
            this.Name = "SingleDateSelectionWidget";
            this.Size = new System.Drawing.Size(166, 53);
            ((System.ComponentModel.ISupportInitialize)(this.groupDate)).EndInit();
            this.groupDate.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupDate;
        private DevExpress.XtraEditors.DateEdit dateSelected;
    }
}
