namespace HeadOffice2_5.Technician.TestForms
{
    partial class RtImageTestForm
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
            this.components = new System.ComponentModel.Container();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSave = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnAddImage = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnUseCompanyLogo = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnUseReceiptLogo = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnDeleteImage = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.pictureImage = new DevExpress.XtraEditors.PictureEdit();
            this.lookupRtImage = new DevExpress.XtraEditors.LookUpEdit();
            this.bsRtImage = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblImageName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnReplaceImage = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupRtImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRtImage)).BeginInit();
            this.SuspendLayout();
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnSave);
            this.stackPanel1.Controls.Add(this.btnAddImage);
            this.stackPanel1.Controls.Add(this.btnReplaceImage);
            this.stackPanel1.Controls.Add(this.btnUseCompanyLogo);
            this.stackPanel1.Controls.Add(this.btnUseReceiptLogo);
            this.stackPanel1.Controls.Add(this.btnDeleteImage);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(676, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(150, 497);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(5, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(140, 27);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddImage
            // 
            this.btnAddImage.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddImage.Appearance.Options.UseBackColor = true;
            this.btnAddImage.Location = new System.Drawing.Point(5, 36);
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.Size = new System.Drawing.Size(140, 27);
            this.btnAddImage.TabIndex = 1;
            this.btnAddImage.Text = "Add New Image";
            this.btnAddImage.Click += new System.EventHandler(this.btnAddImage_Click);
            // 
            // btnUseCompanyLogo
            // 
            this.btnUseCompanyLogo.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUseCompanyLogo.Appearance.Options.UseBackColor = true;
            this.btnUseCompanyLogo.Location = new System.Drawing.Point(5, 102);
            this.btnUseCompanyLogo.Name = "btnUseCompanyLogo";
            this.btnUseCompanyLogo.Size = new System.Drawing.Size(140, 27);
            this.btnUseCompanyLogo.TabIndex = 4;
            this.btnUseCompanyLogo.Text = "Use Company Logo";
            this.btnUseCompanyLogo.Click += new System.EventHandler(this.btnUseCompanyLogo_Click);
            // 
            // btnUseReceiptLogo
            // 
            this.btnUseReceiptLogo.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUseReceiptLogo.Appearance.Options.UseBackColor = true;
            this.btnUseReceiptLogo.Location = new System.Drawing.Point(5, 135);
            this.btnUseReceiptLogo.Name = "btnUseReceiptLogo";
            this.btnUseReceiptLogo.Size = new System.Drawing.Size(140, 27);
            this.btnUseReceiptLogo.TabIndex = 5;
            this.btnUseReceiptLogo.Text = "Use Receipt Logo";
            this.btnUseReceiptLogo.Click += new System.EventHandler(this.btnUseReceiptLogo_Click);
            // 
            // btnDeleteImage
            // 
            this.btnDeleteImage.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnDeleteImage.Appearance.Options.UseBackColor = true;
            this.btnDeleteImage.Location = new System.Drawing.Point(5, 168);
            this.btnDeleteImage.Name = "btnDeleteImage";
            this.btnDeleteImage.Size = new System.Drawing.Size(140, 27);
            this.btnDeleteImage.TabIndex = 3;
            this.btnDeleteImage.Text = "Delete Image";
            this.btnDeleteImage.Click += new System.EventHandler(this.btnDeleteImage_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(5, 201);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 100F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.tablePanel1.Controls.Add(this.pictureImage);
            this.tablePanel1.Controls.Add(this.lookupRtImage);
            this.tablePanel1.Controls.Add(this.labelControl3);
            this.tablePanel1.Controls.Add(this.lblImageName);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(676, 497);
            this.tablePanel1.TabIndex = 1;
            // 
            // pictureImage
            // 
            this.tablePanel1.SetColumn(this.pictureImage, 1);
            this.pictureImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureImage.Location = new System.Drawing.Point(87, 56);
            this.pictureImage.Name = "pictureImage";
            this.pictureImage.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.tablePanel1.SetRow(this.pictureImage, 2);
            this.pictureImage.Size = new System.Drawing.Size(586, 438);
            this.pictureImage.TabIndex = 5;
            // 
            // lookupRtImage
            // 
            this.tablePanel1.SetColumn(this.lookupRtImage, 1);
            this.lookupRtImage.Location = new System.Drawing.Point(87, 3);
            this.lookupRtImage.Name = "lookupRtImage";
            this.lookupRtImage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupRtImage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ImageName", "Image Name")});
            this.lookupRtImage.Properties.DataSource = this.bsRtImage;
            this.lookupRtImage.Properties.DisplayMember = "ImageName";
            this.lookupRtImage.Properties.ValueMember = "Id";
            this.tablePanel1.SetRow(this.lookupRtImage, 0);
            this.lookupRtImage.Size = new System.Drawing.Size(586, 24);
            this.lookupRtImage.TabIndex = 4;
            this.lookupRtImage.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupRtImage_CloseUp);
            // 
            // bsRtImage
            // 
            this.bsRtImage.DataSource = typeof(EntityServices.ViewModels.RtImageViewModel);
            // 
            // labelControl3
            // 
            this.tablePanel1.SetColumn(this.labelControl3, 0);
            this.labelControl3.Location = new System.Drawing.Point(3, 266);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 2);
            this.labelControl3.Size = new System.Drawing.Size(39, 17);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Image:";
            // 
            // lblImageName
            // 
            this.tablePanel1.SetColumn(this.lblImageName, 1);
            this.lblImageName.Location = new System.Drawing.Point(87, 33);
            this.lblImageName.Name = "lblImageName";
            this.tablePanel1.SetRow(this.lblImageName, 1);
            this.lblImageName.Size = new System.Drawing.Size(10, 17);
            this.lblImageName.TabIndex = 2;
            this.lblImageName.Text = "--";
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.labelControl2.Location = new System.Drawing.Point(3, 33);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 1);
            this.labelControl2.Size = new System.Drawing.Size(78, 17);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Image Name:";
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(3, 6);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(68, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Image Item:";
            // 
            // btnReplaceImage
            // 
            this.btnReplaceImage.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnReplaceImage.Appearance.Options.UseBackColor = true;
            this.btnReplaceImage.Location = new System.Drawing.Point(5, 69);
            this.btnReplaceImage.Name = "btnReplaceImage";
            this.btnReplaceImage.Size = new System.Drawing.Size(140, 27);
            this.btnReplaceImage.TabIndex = 6;
            this.btnReplaceImage.Text = "Replace Image";
            this.btnReplaceImage.Click += new System.EventHandler(this.btnReplaceImage_Click);
            // 
            // RtImageTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 497);
            this.Controls.Add(this.tablePanel1);
            this.Controls.Add(this.stackPanel1);
            this.Name = "RtImageTestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RtImage Test Form";
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupRtImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRtImage)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private RT_CoreUi.Controls.SimpleButton_Primary btnAddImage;
        private System.Windows.Forms.BindingSource bsRtImage;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LookUpEdit lookupRtImage;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblImageName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureImage;
        private RT_CoreUi.Controls.SimpleButton_Success btnSave;
        private RT_CoreUi.Controls.SimpleButton_Danger btnDeleteImage;
        private RT_CoreUi.Controls.SimpleButton_Primary btnUseCompanyLogo;
        private RT_CoreUi.Controls.SimpleButton_Primary btnUseReceiptLogo;
        private RT_CoreUi.Controls.SimpleButton_Primary btnReplaceImage;
    }
}
