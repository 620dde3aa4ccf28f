namespace HeadOffice2_5.Technician.TestForms
{
    partial class BeepTestForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDuration = new DevExpress.XtraEditors.LabelControl();
            this.lblFrequency = new DevExpress.XtraEditors.LabelControl();
            this.trackDuration = new DevExpress.XtraEditors.TrackBarControl();
            this.trackFrequency = new DevExpress.XtraEditors.TrackBarControl();
            this.btnBeepTest = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.trackDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackFrequency.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDuration
            // 
            this.lblDuration.Appearance.Options.UseTextOptions = true;
            this.lblDuration.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDuration.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDuration.Location = new System.Drawing.Point(12, 82);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(68, 13);
            this.lblDuration.TabIndex = 15;
            this.lblDuration.Text = "--";
            // 
            // lblFrequency
            // 
            this.lblFrequency.Appearance.Options.UseTextOptions = true;
            this.lblFrequency.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFrequency.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFrequency.Location = new System.Drawing.Point(12, 31);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(68, 13);
            this.lblFrequency.TabIndex = 14;
            this.lblFrequency.Text = "--";
            // 
            // trackDuration
            // 
            this.trackDuration.EditValue = 500;
            this.trackDuration.Location = new System.Drawing.Point(86, 63);
            this.trackDuration.Name = "trackDuration";
            this.trackDuration.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackDuration.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trackDuration.Properties.LargeChange = 100;
            this.trackDuration.Properties.Maximum = 1000;
            this.trackDuration.Properties.Minimum = 1;
            this.trackDuration.Properties.SmallChange = 50;
            this.trackDuration.Properties.TickFrequency = 50;
            this.trackDuration.Size = new System.Drawing.Size(430, 45);
            this.trackDuration.TabIndex = 13;
            this.trackDuration.Value = 500;
            this.trackDuration.EditValueChanged += new System.EventHandler(this.trackDuration_EditValueChanged);
            // 
            // trackFrequency
            // 
            this.trackFrequency.EditValue = 500;
            this.trackFrequency.Location = new System.Drawing.Point(86, 12);
            this.trackFrequency.Name = "trackFrequency";
            this.trackFrequency.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackFrequency.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trackFrequency.Properties.LargeChange = 100;
            this.trackFrequency.Properties.Maximum = 2000;
            this.trackFrequency.Properties.Minimum = 37;
            this.trackFrequency.Properties.SmallChange = 50;
            this.trackFrequency.Properties.TickFrequency = 50;
            this.trackFrequency.Size = new System.Drawing.Size(430, 45);
            this.trackFrequency.TabIndex = 12;
            this.trackFrequency.Value = 500;
            this.trackFrequency.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.trackFrequency_EditValueChanging);
            // 
            // btnBeepTest
            // 
            this.btnBeepTest.Location = new System.Drawing.Point(69, 114);
            this.btnBeepTest.Name = "btnBeepTest";
            this.btnBeepTest.Size = new System.Drawing.Size(64, 32);
            this.btnBeepTest.TabIndex = 11;
            this.btnBeepTest.Text = "Test";
            this.btnBeepTest.Click += new System.EventHandler(this.btnBeepTest_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(14, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 17);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Duration";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(4, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 17);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Frequency";
            // 
            // BeepTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 161);
            this.Controls.Add(this.lblDuration);
            this.Controls.Add(this.lblFrequency);
            this.Controls.Add(this.trackDuration);
            this.Controls.Add(this.trackFrequency);
            this.Controls.Add(this.btnBeepTest);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Name = "BeepTestForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BeepTestForm";
            ((System.ComponentModel.ISupportInitialize)(this.trackDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackFrequency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackFrequency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDuration;
        private DevExpress.XtraEditors.LabelControl lblFrequency;
        private DevExpress.XtraEditors.TrackBarControl trackDuration;
        private DevExpress.XtraEditors.TrackBarControl trackFrequency;
        private DevExpress.XtraEditors.SimpleButton btnBeepTest;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
