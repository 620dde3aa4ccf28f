namespace HeadOffice2_5.UserControls
{
    partial class ManageSizeAndColorTemplates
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
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabSizeTemplates = new DevExpress.XtraTab.XtraTabPage();
            this.tabColorTemplates = new DevExpress.XtraTab.XtraTabPage();
            this.sizeTemplates = new HeadOffice2_5.UserControls.SizeTemplates();
            this.colorTemplates = new HeadOffice2_5.UserControls.ColorTemplates();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(960, 560);
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabSizeTemplates, this.tabColorTemplates });
            // 
            // tabSizeTemplates
            // 
            this.tabSizeTemplates.Controls.Add(this.sizeTemplates);
            this.tabSizeTemplates.Name = "tabSizeTemplates";
            this.tabSizeTemplates.Text = "Size Templates";
            // 
            // tabColorTemplates
            // 
            this.tabColorTemplates.Controls.Add(this.colorTemplates);
            this.tabColorTemplates.Name = "tabColorTemplates";
            this.tabColorTemplates.Text = "Color Templates";
            // 
            // sizeTemplates
            // 
            this.sizeTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sizeTemplates.Name = "sizeTemplates";
            // 
            // colorTemplates
            // 
            this.colorTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorTemplates.Name = "colorTemplates";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(872, 580);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            // 
            // ManageSizeAndColorTemplates
            // 
            this.AcceptButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(984, 620);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnClose);
            this.Name = "ManageSizeAndColorTemplates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Size and Color Templates";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabSizeTemplates;
        private DevExpress.XtraTab.XtraTabPage tabColorTemplates;
        private HeadOffice2_5.UserControls.SizeTemplates sizeTemplates;
        private HeadOffice2_5.UserControls.ColorTemplates colorTemplates;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
