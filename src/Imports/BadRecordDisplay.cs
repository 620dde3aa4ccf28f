/*
 * Shows a record's raw text, passed to the constructor, in a read-only memo that fills a small
 * dialog centred on its parent.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace HeadOffice2_5.Imports
{
    public class BadRecordDisplay : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.MemoEdit memoBadRecord;
        private IContainer components = null;

        public BadRecordDisplay(String badData)
        {
            InitializeComponent();

            // This must follow InitializeComponent, because memoBadRecord is null until that
            // method creates it.
            memoBadRecord.Text = badData;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BadRecordDisplay));
            this.memoBadRecord = new DevExpress.XtraEditors.MemoEdit();
            ((ISupportInitialize)(this.memoBadRecord.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoBadRecord
            // 
            this.memoBadRecord.Dock = DockStyle.Fill;
            this.memoBadRecord.Location = new System.Drawing.Point(0, 0);
            this.memoBadRecord.Name = "memoBadRecord";
            this.memoBadRecord.Properties.ReadOnly = true;
            this.memoBadRecord.Size = new System.Drawing.Size(740, 269);
            this.memoBadRecord.TabIndex = 0;
            // 
            // BadRecordDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 269);
            this.Controls.Add(this.memoBadRecord);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BadRecordDisplay.IconOptions.Icon")));
            this.Name = "BadRecordDisplay";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "BadRecordDisplay";
            ((ISupportInitialize)(this.memoBadRecord.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
