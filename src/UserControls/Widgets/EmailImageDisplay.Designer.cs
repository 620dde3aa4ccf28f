namespace HeadOffice2_5.UserControls.Widgets
{
    partial class EmailImageDisplay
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
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblCaption = new DevExpress.XtraEditors.LabelControl();
            btnInsert = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // lblCaption
            // 
            lblCaption.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblCaption.Name = "lblCaption";
            lblCaption.TabIndex = 1;
            // 
            // btnInsert
            // 
            btnInsert.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnInsert.Name = "btnInsert";
            btnInsert.Size = new System.Drawing.Size(160, 26);
            btnInsert.TabIndex = 2;
            btnInsert.Text = "Insert in Body";
            btnInsert.Click += btnInsert_Click;
            // 
            // EmailImageDisplay
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pictureBox1);
            Controls.Add(lblCaption);
            Controls.Add(btnInsert);
            Name = "EmailImageDisplay";
            Size = new System.Drawing.Size(160, 190);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
    }
}
