namespace HeadOffice2_5.ProductCreation
{
    partial class AddOrUpdateColorTemplate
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
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateColorTemplate));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lookupColor = new DevExpress.XtraEditors.LookUpEdit();
            this.bsColors = new System.Windows.Forms.BindingSource(this.components);
            this.btnAddColor = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveColor = new DevExpress.XtraEditors.SimpleButton();
            this.gcColorTemplateItems = new DevExpress.XtraGrid.GridControl();
            this.bsColorTemplates = new System.Windows.Forms.BindingSource(this.components);
            this.gvColorTemplateItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtColorTemplateName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcColorTemplateItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColorTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColorTemplateItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorTemplateName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 19.56F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 64.94F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 25.5F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcColorTemplateItems);
            this.tablePanel1.Controls.Add(this.txtColorTemplateName);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(792, 369);
            this.tablePanel1.TabIndex = 1;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 2);
            this.stackPanel1.Controls.Add(this.labelControl2);
            this.stackPanel1.Controls.Add(this.lookupColor);
            this.stackPanel1.Controls.Add(this.btnAddColor);
            this.stackPanel1.Controls.Add(this.btnSaveTemplate);
            this.stackPanel1.Controls.Add(this.btnRemoveColor);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(616, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.tablePanel1.SetRowSpan(this.stackPanel1, 2);
            this.stackPanel1.Size = new System.Drawing.Size(173, 363);
            this.stackPanel1.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(145, 17);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Select or Add New Color";
            // 
            // lookupColor
            // 
            this.lookupColor.Location = new System.Drawing.Point(2, 26);
            this.lookupColor.Name = "lookupColor";
            this.lookupColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupColor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ShortName", "Short Name", 79, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupColor.Properties.DataSource = this.bsColors;
            this.lookupColor.Properties.DisplayMember = "Name";
            this.lookupColor.Properties.NullText = "";
            this.lookupColor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupColor.Properties.ValueMember = "Id";
            this.lookupColor.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupColor_Properties_ButtonClick);
            this.lookupColor.Size = new System.Drawing.Size(169, 24);
            this.lookupColor.TabIndex = 5;
            this.lookupColor.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupColor_CloseUp);
            // 
            // bsColors
            // 
            this.bsColors.DataSource = typeof(EntityServices.ViewModels.ColorViewModel);
            // 
            // btnAddColor
            // 
            this.btnAddColor.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddColor.Appearance.Options.UseBackColor = true;
            this.btnAddColor.Location = new System.Drawing.Point(6, 56);
            this.btnAddColor.Name = "btnAddColor";
            this.btnAddColor.Size = new System.Drawing.Size(161, 35);
            this.btnAddColor.TabIndex = 0;
            this.btnAddColor.Text = "Add To Template";
            this.btnAddColor.Click += new System.EventHandler(this.btnAddColor_Click);
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSaveTemplate.Appearance.Options.UseBackColor = true;
            this.btnSaveTemplate.Location = new System.Drawing.Point(6, 97);
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.Size = new System.Drawing.Size(161, 35);
            this.btnSaveTemplate.TabIndex = 4;
            this.btnSaveTemplate.Text = "Save Template";
            this.btnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            // 
            // btnRemoveColor
            // 
            this.btnRemoveColor.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnRemoveColor.Appearance.Options.UseBackColor = true;
            this.btnRemoveColor.Location = new System.Drawing.Point(6, 138);
            this.btnRemoveColor.Name = "btnRemoveColor";
            this.btnRemoveColor.Size = new System.Drawing.Size(161, 35);
            this.btnRemoveColor.TabIndex = 3;
            this.btnRemoveColor.Text = "Remove Color";
            this.btnRemoveColor.Click += new System.EventHandler(this.btnRemoveColor_Click);
            // 
            // gcColorTemplateItems
            // 
            this.tablePanel1.SetColumn(this.gcColorTemplateItems, 0);
            this.tablePanel1.SetColumnSpan(this.gcColorTemplateItems, 2);
            this.gcColorTemplateItems.DataSource = this.bsColorTemplates;
            this.gcColorTemplateItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcColorTemplateItems.Location = new System.Drawing.Point(3, 33);
            this.gcColorTemplateItems.MainView = this.gvColorTemplateItems;
            this.gcColorTemplateItems.Name = "gcColorTemplateItems";
            this.tablePanel1.SetRow(this.gcColorTemplateItems, 1);
            this.gcColorTemplateItems.Size = new System.Drawing.Size(607, 333);
            this.gcColorTemplateItems.TabIndex = 2;
            this.gcColorTemplateItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvColorTemplateItems});
            // 
            // bsColorTemplates
            // 
            this.bsColorTemplates.DataSource = typeof(EntityServices.ViewModels.ColorTemplateViewModel);
            // 
            // gvColorTemplateItems
            // 
            this.gvColorTemplateItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colIsNew});
            this.gvColorTemplateItems.GridControl = this.gcColorTemplateItems;
            this.gvColorTemplateItems.Name = "gvColorTemplateItems";
            this.gvColorTemplateItems.OptionsBehavior.Editable = false;
            this.gvColorTemplateItems.OptionsCustomization.AllowGroup = false;
            this.gvColorTemplateItems.OptionsView.ShowGroupPanel = false;
            this.gvColorTemplateItems.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvColorTemplateItems_FocusedRowChanged);
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colDescription.Width = 1011;
            // 
            // colIsNew
            // 
            this.colIsNew.FieldName = "IsNew";
            this.colIsNew.Name = "colIsNew";
            this.colIsNew.Visible = true;
            this.colIsNew.VisibleIndex = 1;
            this.colIsNew.Width = 273;
            // 
            // txtColorTemplateName
            // 
            this.tablePanel1.SetColumn(this.txtColorTemplateName, 1);
            this.txtColorTemplateName.Location = new System.Drawing.Point(99, 3);
            this.txtColorTemplateName.Name = "txtColorTemplateName";
            this.tablePanel1.SetRow(this.txtColorTemplateName, 0);
            this.txtColorTemplateName.Size = new System.Drawing.Size(511, 24);
            this.txtColorTemplateName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(3, 6);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(90, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Color Template";
            // 
            // AddOrUpdateColorTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 369);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddOrUpdateColorTemplate.IconOptions.Icon")));
            this.Name = "AddOrUpdateColorTemplate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddOrUpdateColorTemplate";
            this.Load += new System.EventHandler(this.AddOrUpdateColorTemplate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.stackPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcColorTemplateItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColorTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColorTemplateItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorTemplateName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAddColor;
        private DevExpress.XtraEditors.SimpleButton btnRemoveColor;
        private DevExpress.XtraEditors.SimpleButton btnSaveTemplate;
        private DevExpress.XtraGrid.GridControl gcColorTemplateItems;
        private System.Windows.Forms.BindingSource bsColorTemplates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvColorTemplateItems;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNew;
        private DevExpress.XtraEditors.TextEdit txtColorTemplateName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookupColor;
        private System.Windows.Forms.BindingSource bsColors;
    }
}
