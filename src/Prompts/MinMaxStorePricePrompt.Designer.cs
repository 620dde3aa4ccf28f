namespace HeadOffice2_5.Prompts
{
	public partial class MinMaxStorePricePrompt
	{
		#region Fields

		private global::DevExpress.Utils.Layout.TablePanel tablePanel1;

		private global::DevExpress.Utils.Layout.StackPanel stackPanel1;

		private global::RT_CoreUi.Controls.SimpleButton_Danger simpleButton_Danger1;

		private global::RT_CoreUi.Controls.SimpleButton_Success btnSubmit;

		private global::DevExpress.XtraEditors.SpinEdit spinMax;

		private global::DevExpress.XtraEditors.SpinEdit spinMin;

		private global::DevExpress.XtraEditors.LabelControl labelControl2;

		private global::DevExpress.XtraEditors.LabelControl labelControl1;

		private global::DevExpress.XtraEditors.CheckEdit chkUseStorePrice;

		private global::DevExpress.XtraEditors.SpinEdit spinStorePrice;

		private global::DevExpress.XtraEditors.LabelControl labelControl3;

		private global::DevExpress.XtraEditors.CheckEdit chkUseUseStorePrice;

		private global::DevExpress.XtraEditors.CheckEdit chkUseStorePriceValue;

		private global::DevExpress.XtraEditors.CheckEdit chkUseMax;

		private global::DevExpress.XtraEditors.CheckEdit chkUseMin;

		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Methods

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::HeadOffice2_5.Prompts.MinMaxStorePricePrompt));
			this.tablePanel1 = new global::DevExpress.Utils.Layout.TablePanel();
			this.chkUseUseStorePrice = new global::DevExpress.XtraEditors.CheckEdit();
			this.chkUseStorePriceValue = new global::DevExpress.XtraEditors.CheckEdit();
			this.chkUseMax = new global::DevExpress.XtraEditors.CheckEdit();
			this.chkUseMin = new global::DevExpress.XtraEditors.CheckEdit();
			this.chkUseStorePrice = new global::DevExpress.XtraEditors.CheckEdit();
			this.spinStorePrice = new global::DevExpress.XtraEditors.SpinEdit();
			this.labelControl3 = new global::DevExpress.XtraEditors.LabelControl();
			this.stackPanel1 = new global::DevExpress.Utils.Layout.StackPanel();
			this.simpleButton_Danger1 = new global::RT_CoreUi.Controls.SimpleButton_Danger(this.components);
			this.btnSubmit = new global::RT_CoreUi.Controls.SimpleButton_Success(this.components);
			this.spinMax = new global::DevExpress.XtraEditors.SpinEdit();
			this.spinMin = new global::DevExpress.XtraEditors.SpinEdit();
			this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
			this.tablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkUseUseStorePrice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseStorePriceValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseMax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseMin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseStorePrice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinStorePrice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
			this.stackPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinMax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinMin.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tablePanel1
			// 
			this.tablePanel1.Columns.AddRange(new global::DevExpress.Utils.Layout.TablePanelColumn[] {
				new global::DevExpress.Utils.Layout.TablePanelColumn(global::DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 8.8F),
				new global::DevExpress.Utils.Layout.TablePanelColumn(global::DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 56.48F),
				new global::DevExpress.Utils.Layout.TablePanelColumn(global::DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 44.72F)});
			this.tablePanel1.Controls.Add(this.chkUseUseStorePrice);
			this.tablePanel1.Controls.Add(this.chkUseStorePriceValue);
			this.tablePanel1.Controls.Add(this.chkUseMax);
			this.tablePanel1.Controls.Add(this.chkUseMin);
			this.tablePanel1.Controls.Add(this.chkUseStorePrice);
			this.tablePanel1.Controls.Add(this.spinStorePrice);
			this.tablePanel1.Controls.Add(this.labelControl3);
			this.tablePanel1.Controls.Add(this.stackPanel1);
			this.tablePanel1.Controls.Add(this.spinMax);
			this.tablePanel1.Controls.Add(this.spinMin);
			this.tablePanel1.Controls.Add(this.labelControl2);
			this.tablePanel1.Controls.Add(this.labelControl1);
			this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel1.Location = new System.Drawing.Point(0, 0);
			this.tablePanel1.Name = "tablePanel1";
			this.tablePanel1.Rows.AddRange(new global::DevExpress.Utils.Layout.TablePanelRow[] {
				new global::DevExpress.Utils.Layout.TablePanelRow(global::DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
				new global::DevExpress.Utils.Layout.TablePanelRow(global::DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
				new global::DevExpress.Utils.Layout.TablePanelRow(global::DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
				new global::DevExpress.Utils.Layout.TablePanelRow(global::DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
				new global::DevExpress.Utils.Layout.TablePanelRow(global::DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
				new global::DevExpress.Utils.Layout.TablePanelRow(global::DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 45F)});
			this.tablePanel1.Size = new System.Drawing.Size(297, 183);
			this.tablePanel1.TabIndex = 1;
			// 
			// chkUseUseStorePrice
			// 
			this.tablePanel1.SetColumn(this.chkUseUseStorePrice, 2);
			this.chkUseUseStorePrice.Location = new System.Drawing.Point(206, 93);
			this.chkUseUseStorePrice.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.chkUseUseStorePrice.Name = "chkUseUseStorePrice";
			this.chkUseUseStorePrice.Properties.Caption = "Use Value";
			this.tablePanel1.SetRow(this.chkUseUseStorePrice, 3);
			this.chkUseUseStorePrice.Size = new System.Drawing.Size(88, 21);
			this.chkUseUseStorePrice.TabIndex = 12;
			// 
			// chkUseStorePriceValue
			// 
			this.tablePanel1.SetColumn(this.chkUseStorePriceValue, 2);
			this.chkUseStorePriceValue.Location = new System.Drawing.Point(206, 64);
			this.chkUseStorePriceValue.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.chkUseStorePriceValue.Name = "chkUseStorePriceValue";
			this.chkUseStorePriceValue.Properties.Caption = "Use Value";
			this.tablePanel1.SetRow(this.chkUseStorePriceValue, 2);
			this.chkUseStorePriceValue.Size = new System.Drawing.Size(88, 21);
			this.chkUseStorePriceValue.TabIndex = 11;
			// 
			// chkUseMax
			// 
			this.tablePanel1.SetColumn(this.chkUseMax, 2);
			this.chkUseMax.Location = new System.Drawing.Point(206, 34);
			this.chkUseMax.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.chkUseMax.Name = "chkUseMax";
			this.chkUseMax.Properties.Caption = "Use Value";
			this.tablePanel1.SetRow(this.chkUseMax, 1);
			this.chkUseMax.Size = new System.Drawing.Size(88, 21);
			this.chkUseMax.TabIndex = 10;
			// 
			// chkUseMin
			// 
			this.tablePanel1.SetColumn(this.chkUseMin, 2);
			this.chkUseMin.Location = new System.Drawing.Point(206, 4);
			this.chkUseMin.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.chkUseMin.Name = "chkUseMin";
			this.chkUseMin.Properties.Caption = "Use Value";
			this.tablePanel1.SetRow(this.chkUseMin, 0);
			this.chkUseMin.Size = new System.Drawing.Size(88, 21);
			this.chkUseMin.TabIndex = 9;
			// 
			// chkUseStorePrice
			// 
			this.tablePanel1.SetColumn(this.chkUseStorePrice, 1);
			this.chkUseStorePrice.Location = new System.Drawing.Point(72, 93);
			this.chkUseStorePrice.Name = "chkUseStorePrice";
			this.chkUseStorePrice.Properties.Caption = "Use Store Price";
			this.tablePanel1.SetRow(this.chkUseStorePrice, 3);
			this.chkUseStorePrice.Size = new System.Drawing.Size(121, 21);
			this.chkUseStorePrice.TabIndex = 8;
			// 
			// spinStorePrice
			// 
			this.tablePanel1.SetColumn(this.spinStorePrice, 1);
			this.spinStorePrice.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.spinStorePrice.Location = new System.Drawing.Point(72, 63);
			this.spinStorePrice.Name = "spinStorePrice";
			this.spinStorePrice.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
			new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.tablePanel1.SetRow(this.spinStorePrice, 2);
			this.spinStorePrice.Size = new System.Drawing.Size(121, 24);
			this.spinStorePrice.TabIndex = 7;
			// 
			// labelControl3
			// 
			this.tablePanel1.SetColumn(this.labelControl3, 0);
			this.labelControl3.Location = new System.Drawing.Point(3, 66);
			this.labelControl3.Name = "labelControl3";
			this.tablePanel1.SetRow(this.labelControl3, 2);
			this.labelControl3.Size = new System.Drawing.Size(63, 17);
			this.labelControl3.TabIndex = 6;
			this.labelControl3.Text = "Store Price";
			// 
			// stackPanel1
			// 
			this.tablePanel1.SetColumn(this.stackPanel1, 0);
			this.tablePanel1.SetColumnSpan(this.stackPanel1, 3);
			this.stackPanel1.Controls.Add(this.simpleButton_Danger1);
			this.stackPanel1.Controls.Add(this.btnSubmit);
			this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stackPanel1.Location = new System.Drawing.Point(3, 141);
			this.stackPanel1.Name = "stackPanel1";
			this.tablePanel1.SetRow(this.stackPanel1, 5);
			this.stackPanel1.Size = new System.Drawing.Size(291, 39);
			this.stackPanel1.TabIndex = 5;
			// 
			// simpleButton_Danger1
			// 
			this.simpleButton_Danger1.Appearance.BackColor = global::DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
			this.simpleButton_Danger1.Appearance.Options.UseBackColor = true;
			this.simpleButton_Danger1.Location = new System.Drawing.Point(3, 1);
			this.simpleButton_Danger1.Name = "simpleButton_Danger1";
			this.simpleButton_Danger1.Size = new System.Drawing.Size(139, 37);
			this.simpleButton_Danger1.TabIndex = 5;
			this.simpleButton_Danger1.Text = "Cancel";
			this.simpleButton_Danger1.Click += new System.EventHandler(this.simpleButton_Danger1_Click);
			// 
			// btnSubmit
			// 
			this.btnSubmit.Appearance.BackColor = global::DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnSubmit.Appearance.Options.UseBackColor = true;
			this.btnSubmit.Location = new System.Drawing.Point(148, 1);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.Size = new System.Drawing.Size(139, 37);
			this.btnSubmit.TabIndex = 4;
			this.btnSubmit.Text = "Submit";
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
			// 
			// spinMax
			// 
			this.tablePanel1.SetColumn(this.spinMax, 1);
			this.spinMax.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.spinMax.Location = new System.Drawing.Point(72, 33);
			this.spinMax.Name = "spinMax";
			this.spinMax.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
			new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.tablePanel1.SetRow(this.spinMax, 1);
			this.spinMax.Size = new System.Drawing.Size(121, 24);
			this.spinMax.TabIndex = 3;
			// 
			// spinMin
			// 
			this.tablePanel1.SetColumn(this.spinMin, 1);
			this.spinMin.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.spinMin.Location = new System.Drawing.Point(72, 3);
			this.spinMin.Name = "spinMin";
			this.spinMin.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
			new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.tablePanel1.SetRow(this.spinMin, 0);
			this.spinMin.Size = new System.Drawing.Size(121, 24);
			this.spinMin.TabIndex = 2;
			// 
			// labelControl2
			// 
			this.tablePanel1.SetColumn(this.labelControl2, 0);
			this.labelControl2.Location = new System.Drawing.Point(3, 36);
			this.labelControl2.Name = "labelControl2";
			this.tablePanel1.SetRow(this.labelControl2, 1);
			this.labelControl2.Size = new System.Drawing.Size(25, 17);
			this.labelControl2.TabIndex = 1;
			this.labelControl2.Text = "Max";
			// 
			// labelControl1
			// 
			this.tablePanel1.SetColumn(this.labelControl1, 0);
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControl1.Location = new System.Drawing.Point(3, 3);
			this.labelControl1.Name = "labelControl1";
			this.tablePanel1.SetRow(this.labelControl1, 0);
			this.labelControl1.Size = new System.Drawing.Size(63, 24);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Min";
			// 
			// MinMaxStorePricePrompt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(297, 183);
			this.Controls.Add(this.tablePanel1);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MinMaxStorePricePrompt.IconOptions.Icon")));
			this.Name = "MinMaxStorePricePrompt";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MinMaxStorePricePrompt";
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
			this.tablePanel1.ResumeLayout(false);
			this.tablePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkUseUseStorePrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseStorePriceValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseMax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseMin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseStorePrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinStorePrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
			this.stackPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spinMax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinMin.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
