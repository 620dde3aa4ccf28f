namespace HeadOffice2_5.Web
{
    partial class PushAllWebItemQuantites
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PushAllWebItemQuantites));
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnKillProcess = new DevExpress.XtraEditors.SimpleButton();
            this.bgwPushWebQuantities = new System.ComponentModel.BackgroundWorker();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Fetching Web Items";
            this.progressPanel1.Description = "This may take a minute";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressPanel1.Location = new System.Drawing.Point(0, 0);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(575, 41);
            this.progressPanel1.TabIndex = 0;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // btnKillProcess
            // 
            this.btnKillProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKillProcess.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnKillProcess.Appearance.Options.UseBackColor = true;
            this.btnKillProcess.Location = new System.Drawing.Point(461, 508);
            this.btnKillProcess.Name = "btnKillProcess";
            this.btnKillProcess.Size = new System.Drawing.Size(111, 23);
            this.btnKillProcess.TabIndex = 1;
            this.btnKillProcess.Text = "Kill Process";
            this.btnKillProcess.Click += new System.EventHandler(this.btnKillProcess_Click);
            // 
            // bgwPushWebQuantities
            // 
            this.bgwPushWebQuantities.WorkerReportsProgress = true;
            this.bgwPushWebQuantities.WorkerSupportsCancellation = true;
            this.bgwPushWebQuantities.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPushWebQuantities_DoWork);
            this.bgwPushWebQuantities.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwPushWebQuantities_ProgressChanged);
            this.bgwPushWebQuantities.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwPushWebQuantities_RunWorkerCompleted);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 17);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Log Result:";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit1.Location = new System.Drawing.Point(12, 70);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit1.Size = new System.Drawing.Size(560, 432);
            this.memoEdit1.TabIndex = 3;
            // 
            // PushAllWebItemQuantites
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 533);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnKillProcess);
            this.Controls.Add(this.progressPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PushAllWebItemQuantites.IconOptions.Icon")));
            this.Name = "PushAllWebItemQuantites";
            this.Text = "PushAllWebItemQuantites";
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.SimpleButton btnKillProcess;
        private System.ComponentModel.BackgroundWorker bgwPushWebQuantities;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
    }
}
