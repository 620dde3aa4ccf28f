namespace HeadOffice2_5.Setup
{
    partial class AddOrUpdateEmailTemplate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateEmailTemplate));
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSave = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnCancel = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.memoBody = new RT_CoreUi.Widgets.RtRichTextEdit();
            this.btnAddImageExisting = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnAddImageNew = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.stackImages = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTemplateName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxKeywords = new DevExpress.XtraEditors.ListBoxControl();
            this.lblKeyWords = new DevExpress.XtraEditors.LabelControl();
            this.chkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.memoSubject = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lookupOrderType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsOrderType = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bgwLoadExistingImages = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxKeywords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderType)).BeginInit();
            this.SuspendLayout();
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnSave);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1193, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(140, 596);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(5, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 27);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(5, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 27);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 200F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 140F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 140F)});
            this.tablePanel1.Controls.Add(this.memoBody);
            this.tablePanel1.Controls.Add(this.btnAddImageExisting);
            this.tablePanel1.Controls.Add(this.btnAddImageNew);
            this.tablePanel1.Controls.Add(this.stackImages);
            this.tablePanel1.Controls.Add(this.txtTemplateName);
            this.tablePanel1.Controls.Add(this.labelControl4);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.listBoxKeywords);
            this.tablePanel1.Controls.Add(this.lblKeyWords);
            this.tablePanel1.Controls.Add(this.chkInactive);
            this.tablePanel1.Controls.Add(this.memoSubject);
            this.tablePanel1.Controls.Add(this.labelControl3);
            this.tablePanel1.Controls.Add(this.lookupOrderType);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1193, 596);
            this.tablePanel1.TabIndex = 2;
            // 
            // memoBody
            // 
            this.tablePanel1.SetColumn(this.memoBody, 1);
            this.memoBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoBody.HtmlText = resources.GetString("memoBody.HtmlText");
            this.memoBody.Location = new System.Drawing.Point(76, 144);
            this.memoBody.Name = "memoBody";
            this.memoBody.RichText = "";
            this.tablePanel1.SetRow(this.memoBody, 3);
            this.memoBody.Size = new System.Drawing.Size(634, 396);
            this.memoBody.TabIndex = 16;
            this.memoBody.Enter += new System.EventHandler(this.memoBody_Enter);
            // 
            // btnAddImageExisting
            // 
            this.btnAddImageExisting.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddImageExisting.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnAddImageExisting, 4);
            this.btnAddImageExisting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddImageExisting.Location = new System.Drawing.Point(1056, 3);
            this.btnAddImageExisting.Name = "btnAddImageExisting";
            this.tablePanel1.SetRow(this.btnAddImageExisting, 0);
            this.btnAddImageExisting.Size = new System.Drawing.Size(134, 24);
            this.btnAddImageExisting.TabIndex = 15;
            this.btnAddImageExisting.Text = "Add Existing Image";
            this.btnAddImageExisting.Click += new System.EventHandler(this.btnAddImageExisting_Click);
            // 
            // btnAddImageNew
            // 
            this.btnAddImageNew.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddImageNew.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnAddImageNew, 3);
            this.btnAddImageNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddImageNew.Location = new System.Drawing.Point(916, 3);
            this.btnAddImageNew.Name = "btnAddImageNew";
            this.tablePanel1.SetRow(this.btnAddImageNew, 0);
            this.btnAddImageNew.Size = new System.Drawing.Size(134, 24);
            this.btnAddImageNew.TabIndex = 14;
            this.btnAddImageNew.Text = "Add New Image";
            this.btnAddImageNew.Click += new System.EventHandler(this.btnAddImageNew_Click);
            // 
            // stackImages
            // 
            this.tablePanel1.SetColumn(this.stackImages, 3);
            this.tablePanel1.SetColumnSpan(this.stackImages, 2);
            this.stackImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackImages.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.stackImages.Location = new System.Drawing.Point(916, 33);
            this.stackImages.Name = "stackImages";
            this.tablePanel1.SetRow(this.stackImages, 1);
            this.tablePanel1.SetRowSpan(this.stackImages, 5);
            this.stackImages.Size = new System.Drawing.Size(274, 560);
            this.stackImages.TabIndex = 13;
            // 
            // txtTemplateName
            // 
            this.tablePanel1.SetColumn(this.txtTemplateName, 1);
            this.txtTemplateName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTemplateName.Location = new System.Drawing.Point(76, 3);
            this.txtTemplateName.Name = "txtTemplateName";
            this.tablePanel1.SetRow(this.txtTemplateName, 0);
            this.txtTemplateName.Size = new System.Drawing.Size(634, 24);
            this.txtTemplateName.TabIndex = 12;
            // 
            // labelControl4
            // 
            this.tablePanel1.SetColumn(this.labelControl4, 0);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 3);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel1.SetRow(this.labelControl4, 0);
            this.labelControl4.Size = new System.Drawing.Size(67, 24);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Name";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 144);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 3);
            this.labelControl2.Size = new System.Drawing.Size(67, 396);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Body";
            // 
            // listBoxKeywords
            // 
            this.tablePanel1.SetColumn(this.listBoxKeywords, 2);
            this.listBoxKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxKeywords.Location = new System.Drawing.Point(716, 33);
            this.listBoxKeywords.Name = "listBoxKeywords";
            this.tablePanel1.SetRow(this.listBoxKeywords, 1);
            this.tablePanel1.SetRowSpan(this.listBoxKeywords, 3);
            this.listBoxKeywords.Size = new System.Drawing.Size(194, 507);
            this.listBoxKeywords.TabIndex = 8;
            this.listBoxKeywords.DoubleClick += new System.EventHandler(this.listBoxKeywords_DoubleClick);
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.Appearance.Options.UseTextOptions = true;
            this.lblKeyWords.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblKeyWords.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.tablePanel1.SetColumn(this.lblKeyWords, 2);
            this.lblKeyWords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKeyWords.Location = new System.Drawing.Point(716, 3);
            this.lblKeyWords.Name = "lblKeyWords";
            this.tablePanel1.SetRow(this.lblKeyWords, 0);
            this.lblKeyWords.Size = new System.Drawing.Size(194, 24);
            this.lblKeyWords.TabIndex = 7;
            this.lblKeyWords.Text = "Keyword List:";
            // 
            // chkInactive
            // 
            this.tablePanel1.SetColumn(this.chkInactive, 1);
            this.chkInactive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkInactive.Location = new System.Drawing.Point(76, 546);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Properties.Caption = "Inactive";
            this.tablePanel1.SetRow(this.chkInactive, 4);
            this.chkInactive.Size = new System.Drawing.Size(634, 21);
            this.chkInactive.TabIndex = 6;
            // 
            // memoSubject
            // 
            this.tablePanel1.SetColumn(this.memoSubject, 1);
            this.memoSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoSubject.Location = new System.Drawing.Point(76, 63);
            this.memoSubject.Name = "memoSubject";
            this.tablePanel1.SetRow(this.memoSubject, 2);
            this.memoSubject.Size = new System.Drawing.Size(634, 75);
            this.memoSubject.TabIndex = 5;
            this.memoSubject.Enter += new System.EventHandler(this.memoSubject_Enter);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tablePanel1.SetColumn(this.labelControl3, 0);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 63);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 2);
            this.labelControl3.Size = new System.Drawing.Size(67, 75);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Subject";
            // 
            // lookupOrderType
            // 
            this.tablePanel1.SetColumn(this.lookupOrderType, 1);
            this.lookupOrderType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookupOrderType.Location = new System.Drawing.Point(76, 33);
            this.lookupOrderType.Name = "lookupOrderType";
            this.lookupOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupOrderType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Order Type")});
            this.lookupOrderType.Properties.DataSource = this.bsOrderType;
            this.lookupOrderType.Properties.DisplayMember = "Display";
            this.lookupOrderType.Properties.NullText = "[No Order Type Set]";
            this.lookupOrderType.Properties.ValueMember = "Id";
            this.tablePanel1.SetRow(this.lookupOrderType, 1);
            this.lookupOrderType.Size = new System.Drawing.Size(634, 24);
            this.lookupOrderType.TabIndex = 1;
            // 
            // bsOrderType
            // 
            this.bsOrderType.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 33);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 1);
            this.labelControl1.Size = new System.Drawing.Size(67, 24);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Order Type";
            // 
            // bgwLoadExistingImages
            // 
            this.bgwLoadExistingImages.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadExistingImages_DoWork);
            this.bgwLoadExistingImages.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadExistingImages_RunWorkerCompleted);
            // 
            // AddOrUpdateEmailTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1333, 596);
            this.Controls.Add(this.tablePanel1);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddOrUpdateEmailTemplate.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(798, 425);
            this.Name = "AddOrUpdateEmailTemplate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddOrUpdateEmailTemplate";
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxKeywords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderType)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Success btnSave;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancel;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.ListBoxControl listBoxKeywords;
        private DevExpress.XtraEditors.LabelControl lblKeyWords;
        private DevExpress.XtraEditors.CheckEdit chkInactive;
        private DevExpress.XtraEditors.MemoEdit memoSubject;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lookupOrderType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bsOrderType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtTemplateName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.ComponentModel.BackgroundWorker bgwLoadExistingImages;
        private System.Windows.Forms.FlowLayoutPanel stackImages;
        private RT_CoreUi.Controls.SimpleButton_Primary btnAddImageExisting;
        private RT_CoreUi.Controls.SimpleButton_Primary btnAddImageNew;
        private RT_CoreUi.Widgets.RtRichTextEdit memoBody;
    }
}
