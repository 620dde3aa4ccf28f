namespace HeadOffice2_5.Setup
{
    partial class CustomTenderList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomTenderList));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcCustomTenders = new DevExpress.XtraGrid.GridControl();
            this.bsCustomTenders = new System.Windows.Forms.BindingSource(this.components);
            this.gvCustomTenders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccepted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCustomTender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseCheckNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnAddTender = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnEditTender = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomTenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomTenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomTenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel1.Controls.Add(this.gcCustomTenders);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(899, 539);
            this.tablePanel1.TabIndex = 0;
            // 
            // gcCustomTenders
            // 
            this.tablePanel1.SetColumn(this.gcCustomTenders, 0);
            this.gcCustomTenders.DataSource = this.bsCustomTenders;
            this.gcCustomTenders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCustomTenders.Location = new System.Drawing.Point(3, 3);
            this.gcCustomTenders.MainView = this.gvCustomTenders;
            this.gcCustomTenders.Name = "gcCustomTenders";
            this.tablePanel1.SetRow(this.gcCustomTenders, 0);
            this.gcCustomTenders.ShowOnlyPredefinedDetails = true;
            this.gcCustomTenders.Size = new System.Drawing.Size(743, 533);
            this.gcCustomTenders.TabIndex = 1;
            this.gcCustomTenders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomTenders});
            // 
            // bsCustomTenders
            // 
            this.bsCustomTenders.DataSource = typeof(EntityServices.ViewModels.TenderTypeViewModel);
            // 
            // gvCustomTenders
            // 
            this.gvCustomTenders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccepted,
            this.colCreateDate,
            this.colIsCustomTender,
            this.colModifyDate,
            this.colTenderType,
            this.colUseCheckNumber,
            this.colSelected});
            this.gvCustomTenders.GridControl = this.gcCustomTenders;
            this.gvCustomTenders.Name = "gvCustomTenders";
            this.gvCustomTenders.OptionsCustomization.AllowGroup = false;
            this.gvCustomTenders.OptionsView.ShowGroupPanel = false;
            // 
            // colAccepted
            // 
            this.colAccepted.FieldName = "Accepted";
            this.colAccepted.Name = "colAccepted";
            this.colAccepted.OptionsColumn.AllowEdit = false;
            this.colAccepted.Visible = true;
            this.colAccepted.VisibleIndex = 1;
            // 
            // colCreateDate
            // 
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            // 
            // colIsCustomTender
            // 
            this.colIsCustomTender.FieldName = "IsCustomTender";
            this.colIsCustomTender.Name = "colIsCustomTender";
            this.colIsCustomTender.OptionsColumn.AllowEdit = false;
            this.colIsCustomTender.Visible = true;
            this.colIsCustomTender.VisibleIndex = 2;
            // 
            // colModifyDate
            // 
            this.colModifyDate.FieldName = "ModifyDate";
            this.colModifyDate.Name = "colModifyDate";
            this.colModifyDate.OptionsColumn.AllowEdit = false;
            // 
            // colTenderType
            // 
            this.colTenderType.FieldName = "TenderType";
            this.colTenderType.Name = "colTenderType";
            this.colTenderType.OptionsColumn.AllowEdit = false;
            this.colTenderType.Visible = true;
            this.colTenderType.VisibleIndex = 0;
            // 
            // colUseCheckNumber
            // 
            this.colUseCheckNumber.FieldName = "UseCheckNumber";
            this.colUseCheckNumber.Name = "colUseCheckNumber";
            this.colUseCheckNumber.OptionsColumn.AllowEdit = false;
            this.colUseCheckNumber.Visible = true;
            this.colUseCheckNumber.VisibleIndex = 3;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowEdit = false;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAddTender);
            this.stackPanel1.Controls.Add(this.btnEditTender);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(752, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(144, 533);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(7, 69);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAddTender
            // 
            this.btnAddTender.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddTender.Appearance.Options.UseBackColor = true;
            this.btnAddTender.Location = new System.Drawing.Point(7, 3);
            this.btnAddTender.Name = "btnAddTender";
            this.btnAddTender.Size = new System.Drawing.Size(130, 27);
            this.btnAddTender.TabIndex = 1;
            this.btnAddTender.Text = "Add Tender";
            this.btnAddTender.Click += new System.EventHandler(this.btnAddTender_Click);
            // 
            // btnEditTender
            // 
            this.btnEditTender.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnEditTender.Appearance.Options.UseBackColor = true;
            this.btnEditTender.Location = new System.Drawing.Point(7, 36);
            this.btnEditTender.Name = "btnEditTender";
            this.btnEditTender.Size = new System.Drawing.Size(130, 27);
            this.btnEditTender.TabIndex = 2;
            this.btnEditTender.Text = "Edit Tender";
            this.btnEditTender.Click += new System.EventHandler(this.btnEditTender_Click);
            // 
            // CustomTenderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 539);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomTenderList.IconOptions.Icon")));
            this.Name = "CustomTenderList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Custom Tenders";
            this.Load += new System.EventHandler(this.CustomTenderList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomTenders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomTenders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomTenders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private System.Windows.Forms.BindingSource bsCustomTenders;
        private DevExpress.XtraGrid.GridControl gcCustomTenders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomTenders;
        private DevExpress.XtraGrid.Columns.GridColumn colAccepted;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCustomTender;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTenderType;
        private DevExpress.XtraGrid.Columns.GridColumn colUseCheckNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private RT_CoreUi.Controls.SimpleButton_Question btnAddTender;
        private RT_CoreUi.Controls.SimpleButton_Question btnEditTender;
    }
}
