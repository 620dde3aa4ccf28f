namespace HeadOffice2_5.Imports
{
    partial class BELRELIOImporter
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BELRELIOImporter));
            this.gcImportRecords = new DevExpress.XtraGrid.GridControl();
            this.bsImportRecords = new System.Windows.Forms.BindingSource(this.components);
            this.gvImportRecords = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSKU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportRecords)).BeginInit();
            this.SuspendLayout();
            // 
            // gcImportRecords
            // 
            this.gcImportRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcImportRecords.DataSource = this.bsImportRecords;
            this.gcImportRecords.Location = new System.Drawing.Point(3, 36);
            this.gcImportRecords.MainView = this.gvImportRecords;
            this.gcImportRecords.Name = "gcImportRecords";
            this.gcImportRecords.Size = new System.Drawing.Size(1056, 495);
            this.gcImportRecords.TabIndex = 0;
            this.gcImportRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImportRecords});
            // 
            // bsImportRecords
            // 
            this.bsImportRecords.DataSource = typeof(HeadOffice2_5.Imports.Models.BELRELIOImportRecord);
            // 
            // gvImportRecords
            // 
            this.gvImportRecords.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSKU,
            this.colSupplier,
            this.colDescription,
            this.colCost,
            this.colPrice,
            this.colCategory,
            this.colStore1,
            this.colStore2,
            this.colStore3,
            this.colStore4,
            this.colStore5,
            this.colStore6,
            this.colStore7,
            this.colStore8,
            this.colStore9,
            this.colStore10});
            this.gvImportRecords.GridControl = this.gcImportRecords;
            this.gvImportRecords.Name = "gvImportRecords";
            // 
            // colSKU
            // 
            this.colSKU.FieldName = "SKU";
            this.colSKU.Name = "colSKU";
            this.colSKU.Visible = true;
            this.colSKU.VisibleIndex = 0;
            // 
            // colSupplier
            // 
            this.colSupplier.FieldName = "Supplier";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 3;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 5;
            // 
            // colStore1
            // 
            this.colStore1.FieldName = "Store1";
            this.colStore1.Name = "colStore1";
            this.colStore1.Visible = true;
            this.colStore1.VisibleIndex = 6;
            // 
            // colStore2
            // 
            this.colStore2.FieldName = "Store2";
            this.colStore2.Name = "colStore2";
            this.colStore2.Visible = true;
            this.colStore2.VisibleIndex = 7;
            // 
            // colStore3
            // 
            this.colStore3.FieldName = "Store3";
            this.colStore3.Name = "colStore3";
            this.colStore3.Visible = true;
            this.colStore3.VisibleIndex = 8;
            // 
            // colStore4
            // 
            this.colStore4.FieldName = "Store4";
            this.colStore4.Name = "colStore4";
            this.colStore4.Visible = true;
            this.colStore4.VisibleIndex = 9;
            // 
            // colStore5
            // 
            this.colStore5.FieldName = "Store5";
            this.colStore5.Name = "colStore5";
            this.colStore5.Visible = true;
            this.colStore5.VisibleIndex = 10;
            // 
            // colStore6
            // 
            this.colStore6.FieldName = "Store6";
            this.colStore6.Name = "colStore6";
            this.colStore6.Visible = true;
            this.colStore6.VisibleIndex = 11;
            // 
            // colStore7
            // 
            this.colStore7.FieldName = "Store7";
            this.colStore7.Name = "colStore7";
            this.colStore7.Visible = true;
            this.colStore7.VisibleIndex = 12;
            // 
            // colStore8
            // 
            this.colStore8.FieldName = "Store8";
            this.colStore8.Name = "colStore8";
            this.colStore8.Visible = true;
            this.colStore8.VisibleIndex = 13;
            // 
            // colStore9
            // 
            this.colStore9.FieldName = "Store9";
            this.colStore9.Name = "colStore9";
            this.colStore9.Visible = true;
            this.colStore9.VisibleIndex = 14;
            // 
            // colStore10
            // 
            this.colStore10.FieldName = "Store10";
            this.colStore10.Name = "colStore10";
            this.colStore10.Visible = true;
            this.colStore10.VisibleIndex = 15;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            this.btnBrowse.Appearance.Options.UseBackColor = true;
            this.btnBrowse.Location = new System.Drawing.Point(3, 3);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(113, 27);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAccept.Appearance.Options.UseBackColor = true;
            this.btnAccept.Location = new System.Drawing.Point(939, 537);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(120, 34);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "Accept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // BELRELIOImporter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 575);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.gcImportRecords);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BELRELIOImporter.IconOptions.Icon")));
            this.Name = "BELRELIOImporter";
            this.Text = "BELRELIOImporter";
            ((System.ComponentModel.ISupportInitialize)(this.gcImportRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportRecords)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcImportRecords;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImportRecords;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnAccept;
        private System.Windows.Forms.BindingSource bsImportRecords;
        private DevExpress.XtraGrid.Columns.GridColumn colSKU;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colStore1;
        private DevExpress.XtraGrid.Columns.GridColumn colStore2;
        private DevExpress.XtraGrid.Columns.GridColumn colStore3;
        private DevExpress.XtraGrid.Columns.GridColumn colStore4;
        private DevExpress.XtraGrid.Columns.GridColumn colStore5;
        private DevExpress.XtraGrid.Columns.GridColumn colStore6;
        private DevExpress.XtraGrid.Columns.GridColumn colStore7;
        private DevExpress.XtraGrid.Columns.GridColumn colStore8;
        private DevExpress.XtraGrid.Columns.GridColumn colStore9;
        private DevExpress.XtraGrid.Columns.GridColumn colStore10;
    }
}
