namespace HeadOffice2_5.Prompts {
    partial class PercentPrompt {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnFivePercent;
        private DevExpress.XtraEditors.SimpleButton btnTenPercent;
        private DevExpress.XtraEditors.SimpleButton btnFifteenPercent2;
        private DevExpress.XtraEditors.SimpleButton btnTwentyPercent;
        private DevExpress.XtraEditors.SimpleButton btnTwentyFivePercent;
        private DevExpress.XtraEditors.SimpleButton btnThrityPercent;
        private DevExpress.XtraEditors.SimpleButton btnThirtyFivePercent;
        private DevExpress.XtraEditors.SimpleButton btnFourtyPercent;
        private DevExpress.XtraEditors.SimpleButton btnFourtyFive;
        private DevExpress.XtraEditors.SimpleButton btnFifty;
        private DevExpress.XtraEditors.SimpleButton btnFiftyFivePercent;
        private DevExpress.XtraEditors.SimpleButton btnSixtyPercent;
        private DevExpress.XtraEditors.SimpleButton btnSixtyFivePercent;
        private DevExpress.XtraEditors.SimpleButton btnSeventyPercent;
        private DevExpress.XtraEditors.SimpleButton btnSeventyFivePercent;
        private DevExpress.XtraEditors.SimpleButton btnEightyPercent;
        private DevExpress.XtraEditors.SimpleButton btnEightyFive;
        private DevExpress.XtraEditors.SimpleButton btnNinetyPercent;
        private DevExpress.XtraEditors.SimpleButton btnNinetyFivePercent;
        private DevExpress.XtraEditors.SimpleButton btnOneHundredPercent;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SpinEdit spinCustomPercent;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancel;
        private RT_CoreUi.Controls.SimpleButton_Success btnSubmit;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFivePercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnTenPercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnFifteenPercent2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnTwentyPercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnTwentyFivePercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnThrityPercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnThirtyFivePercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnFourtyPercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnFourtyFive = new DevExpress.XtraEditors.SimpleButton();
            this.btnFifty = new DevExpress.XtraEditors.SimpleButton();
            this.btnFiftyFivePercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnSixtyPercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnSixtyFivePercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeventyPercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeventyFivePercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnEightyPercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnEightyFive = new DevExpress.XtraEditors.SimpleButton();
            this.btnNinetyPercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnNinetyFivePercent = new DevExpress.XtraEditors.SimpleButton();
            this.btnOneHundredPercent = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.spinCustomPercent = new DevExpress.XtraEditors.SpinEdit();
            this.btnSubmit = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnCancel = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCustomPercent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.btnFivePercent);
            this.flowLayoutPanel1.Controls.Add(this.btnTenPercent);
            this.flowLayoutPanel1.Controls.Add(this.btnFifteenPercent2);
            this.flowLayoutPanel1.Controls.Add(this.btnTwentyPercent);
            this.flowLayoutPanel1.Controls.Add(this.btnTwentyFivePercent);
            this.flowLayoutPanel1.Controls.Add(this.btnThrityPercent);
            this.flowLayoutPanel1.Controls.Add(this.btnThirtyFivePercent);
            this.flowLayoutPanel1.Controls.Add(this.btnFourtyPercent);
            this.flowLayoutPanel1.Controls.Add(this.btnFourtyFive);
            this.flowLayoutPanel1.Controls.Add(this.btnFifty);
            this.flowLayoutPanel1.Controls.Add(this.btnFiftyFivePercent);
            this.flowLayoutPanel1.Controls.Add(this.btnSixtyPercent);
            this.flowLayoutPanel1.Controls.Add(this.btnSixtyFivePercent);
            this.flowLayoutPanel1.Controls.Add(this.btnSeventyPercent);
            this.flowLayoutPanel1.Controls.Add(this.btnSeventyFivePercent);
            this.flowLayoutPanel1.Controls.Add(this.btnEightyPercent);
            this.flowLayoutPanel1.Controls.Add(this.btnEightyFive);
            this.flowLayoutPanel1.Controls.Add(this.btnNinetyPercent);
            this.flowLayoutPanel1.Controls.Add(this.btnNinetyFivePercent);
            this.flowLayoutPanel1.Controls.Add(this.btnOneHundredPercent);
            this.flowLayoutPanel1.Controls.Add(this.groupControl1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(237, 346);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnFivePercent
            // 
            this.btnFivePercent.Location = new System.Drawing.Point(3, 3);
            this.btnFivePercent.Name = "btnFivePercent";
            this.btnFivePercent.Size = new System.Drawing.Size(53, 47);
            this.btnFivePercent.TabIndex = 0;
            this.btnFivePercent.Tag = "0.05";
            this.btnFivePercent.Text = "5%";
            // 
            // btnTenPercent
            // 
            this.btnTenPercent.Location = new System.Drawing.Point(62, 3);
            this.btnTenPercent.Name = "btnTenPercent";
            this.btnTenPercent.Size = new System.Drawing.Size(53, 47);
            this.btnTenPercent.TabIndex = 1;
            this.btnTenPercent.Tag = "0.10";
            this.btnTenPercent.Text = "10%";
            // 
            // btnFifteenPercent2
            // 
            this.btnFifteenPercent2.Location = new System.Drawing.Point(121, 3);
            this.btnFifteenPercent2.Name = "btnFifteenPercent2";
            this.btnFifteenPercent2.Size = new System.Drawing.Size(53, 47);
            this.btnFifteenPercent2.TabIndex = 2;
            this.btnFifteenPercent2.Tag = "0.15";
            this.btnFifteenPercent2.Text = "15%";
            // 
            // btnTwentyPercent
            // 
            this.btnTwentyPercent.Location = new System.Drawing.Point(180, 3);
            this.btnTwentyPercent.Name = "btnTwentyPercent";
            this.btnTwentyPercent.Size = new System.Drawing.Size(53, 47);
            this.btnTwentyPercent.TabIndex = 3;
            this.btnTwentyPercent.Tag = "0.20";
            this.btnTwentyPercent.Text = "20%";
            // 
            // btnTwentyFivePercent
            // 
            this.btnTwentyFivePercent.Location = new System.Drawing.Point(3, 56);
            this.btnTwentyFivePercent.Name = "btnTwentyFivePercent";
            this.btnTwentyFivePercent.Size = new System.Drawing.Size(53, 47);
            this.btnTwentyFivePercent.TabIndex = 4;
            this.btnTwentyFivePercent.Tag = "0.25";
            this.btnTwentyFivePercent.Text = "25%";
            // 
            // btnThrityPercent
            // 
            this.btnThrityPercent.Location = new System.Drawing.Point(62, 56);
            this.btnThrityPercent.Name = "btnThrityPercent";
            this.btnThrityPercent.Size = new System.Drawing.Size(53, 47);
            this.btnThrityPercent.TabIndex = 5;
            this.btnThrityPercent.Tag = "0.30";
            this.btnThrityPercent.Text = "30%";
            // 
            // btnThirtyFivePercent
            // 
            this.btnThirtyFivePercent.Location = new System.Drawing.Point(121, 56);
            this.btnThirtyFivePercent.Name = "btnThirtyFivePercent";
            this.btnThirtyFivePercent.Size = new System.Drawing.Size(53, 47);
            this.btnThirtyFivePercent.TabIndex = 6;
            this.btnThirtyFivePercent.Tag = "0.35";
            this.btnThirtyFivePercent.Text = "35%";
            // 
            // btnFourtyPercent
            // 
            this.btnFourtyPercent.Location = new System.Drawing.Point(180, 56);
            this.btnFourtyPercent.Name = "btnFourtyPercent";
            this.btnFourtyPercent.Size = new System.Drawing.Size(53, 47);
            this.btnFourtyPercent.TabIndex = 7;
            this.btnFourtyPercent.Tag = "0.40";
            this.btnFourtyPercent.Text = "40%";
            // 
            // btnFourtyFive
            // 
            this.btnFourtyFive.Location = new System.Drawing.Point(3, 109);
            this.btnFourtyFive.Name = "btnFourtyFive";
            this.btnFourtyFive.Size = new System.Drawing.Size(53, 47);
            this.btnFourtyFive.TabIndex = 8;
            this.btnFourtyFive.Tag = "0.45";
            this.btnFourtyFive.Text = "45%";
            // 
            // btnFifty
            // 
            this.btnFifty.Location = new System.Drawing.Point(62, 109);
            this.btnFifty.Name = "btnFifty";
            this.btnFifty.Size = new System.Drawing.Size(53, 47);
            this.btnFifty.TabIndex = 9;
            this.btnFifty.Tag = "0.50";
            this.btnFifty.Text = "50%";
            // 
            // btnFiftyFivePercent
            // 
            this.btnFiftyFivePercent.Location = new System.Drawing.Point(121, 109);
            this.btnFiftyFivePercent.Name = "btnFiftyFivePercent";
            this.btnFiftyFivePercent.Size = new System.Drawing.Size(53, 47);
            this.btnFiftyFivePercent.TabIndex = 10;
            this.btnFiftyFivePercent.Tag = "0.55";
            this.btnFiftyFivePercent.Text = "55%";
            // 
            // btnSixtyPercent
            // 
            this.btnSixtyPercent.Location = new System.Drawing.Point(180, 109);
            this.btnSixtyPercent.Name = "btnSixtyPercent";
            this.btnSixtyPercent.Size = new System.Drawing.Size(53, 47);
            this.btnSixtyPercent.TabIndex = 11;
            this.btnSixtyPercent.Tag = "0.60";
            this.btnSixtyPercent.Text = "60%";
            // 
            // btnSixtyFivePercent
            // 
            this.btnSixtyFivePercent.Location = new System.Drawing.Point(3, 162);
            this.btnSixtyFivePercent.Name = "btnSixtyFivePercent";
            this.btnSixtyFivePercent.Size = new System.Drawing.Size(53, 47);
            this.btnSixtyFivePercent.TabIndex = 12;
            this.btnSixtyFivePercent.Tag = "0.65";
            this.btnSixtyFivePercent.Text = "65%";
            // 
            // btnSeventyPercent
            // 
            this.btnSeventyPercent.Location = new System.Drawing.Point(62, 162);
            this.btnSeventyPercent.Name = "btnSeventyPercent";
            this.btnSeventyPercent.Size = new System.Drawing.Size(53, 47);
            this.btnSeventyPercent.TabIndex = 13;
            this.btnSeventyPercent.Tag = "0.70";
            this.btnSeventyPercent.Text = "70%";
            // 
            // btnSeventyFivePercent
            // 
            this.btnSeventyFivePercent.Location = new System.Drawing.Point(121, 162);
            this.btnSeventyFivePercent.Name = "btnSeventyFivePercent";
            this.btnSeventyFivePercent.Size = new System.Drawing.Size(53, 47);
            this.btnSeventyFivePercent.TabIndex = 14;
            this.btnSeventyFivePercent.Tag = "0.75";
            this.btnSeventyFivePercent.Text = "75%";
            // 
            // btnEightyPercent
            // 
            this.btnEightyPercent.Location = new System.Drawing.Point(180, 162);
            this.btnEightyPercent.Name = "btnEightyPercent";
            this.btnEightyPercent.Size = new System.Drawing.Size(53, 47);
            this.btnEightyPercent.TabIndex = 15;
            this.btnEightyPercent.Tag = "0.80";
            this.btnEightyPercent.Text = "80%";
            // 
            // btnEightyFive
            // 
            this.btnEightyFive.Location = new System.Drawing.Point(3, 215);
            this.btnEightyFive.Name = "btnEightyFive";
            this.btnEightyFive.Size = new System.Drawing.Size(53, 47);
            this.btnEightyFive.TabIndex = 16;
            this.btnEightyFive.Tag = "0.85";
            this.btnEightyFive.Text = "85%";
            // 
            // btnNinetyPercent
            // 
            this.btnNinetyPercent.Location = new System.Drawing.Point(62, 215);
            this.btnNinetyPercent.Name = "btnNinetyPercent";
            this.btnNinetyPercent.Size = new System.Drawing.Size(53, 47);
            this.btnNinetyPercent.TabIndex = 17;
            this.btnNinetyPercent.Tag = "0.90";
            this.btnNinetyPercent.Text = "90%";
            // 
            // btnNinetyFivePercent
            // 
            this.btnNinetyFivePercent.Location = new System.Drawing.Point(121, 215);
            this.btnNinetyFivePercent.Name = "btnNinetyFivePercent";
            this.btnNinetyFivePercent.Size = new System.Drawing.Size(53, 47);
            this.btnNinetyFivePercent.TabIndex = 18;
            this.btnNinetyFivePercent.Tag = "0.95";
            this.btnNinetyFivePercent.Text = "95%";
            // 
            // btnOneHundredPercent
            // 
            this.btnOneHundredPercent.Location = new System.Drawing.Point(180, 215);
            this.btnOneHundredPercent.Name = "btnOneHundredPercent";
            this.btnOneHundredPercent.Size = new System.Drawing.Size(53, 47);
            this.btnOneHundredPercent.TabIndex = 19;
            this.btnOneHundredPercent.Tag = "1.00";
            this.btnOneHundredPercent.Text = "100%";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.spinCustomPercent);
            this.groupControl1.Location = new System.Drawing.Point(3, 268);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(230, 61);
            this.groupControl1.TabIndex = 20;
            this.groupControl1.Text = "Custom Percent";
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Controls.Add(this.btnSubmit);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.stackPanel1.Location = new System.Drawing.Point(0, 352);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(237, 47);
            this.stackPanel1.TabIndex = 1;
            // 
            // spinCustomPercent
            // 
            this.spinCustomPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spinCustomPercent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCustomPercent.Location = new System.Drawing.Point(2, 25);
            this.spinCustomPercent.Name = "spinCustomPercent";
            this.spinCustomPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCustomPercent.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinCustomPercent.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinCustomPercent.Size = new System.Drawing.Size(226, 24);
            this.spinCustomPercent.TabIndex = 0;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSubmit.Appearance.Options.UseBackColor = true;
            this.btnSubmit.Location = new System.Drawing.Point(122, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(113, 35);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            //
            // btnCancel
            //
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(3, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 35);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // PercentPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(237, 399);
            this.Controls.Add(this.stackPanel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "PercentPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PercentPrompt";
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinCustomPercent.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
