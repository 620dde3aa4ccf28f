namespace HeadOffice2_5.Web.Shopify_Forms
{
    partial class ViewShopifyProduct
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
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.gcVariants = new DevExpress.XtraGrid.GridControl();
            this.bsVariants = new System.Windows.Forms.BindingSource(this.components);
            this.gvVariants = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcVariants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVariants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVariants)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(13, 13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(24, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            // 
            // gcVariants
            // 
            this.gcVariants.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcVariants.DataSource = this.bsVariants;
            this.gcVariants.Location = new System.Drawing.Point(12, 36);
            this.gcVariants.MainView = this.gvVariants;
            this.gcVariants.Name = "gcVariants";
            this.gcVariants.ShowOnlyPredefinedDetails = true;
            this.gcVariants.Size = new System.Drawing.Size(984, 453);
            this.gcVariants.TabIndex = 8;
            this.gcVariants.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVariants});
            // 
            // bsVariants
            // 
            this.bsVariants.DataSource = typeof(RT_Shopify_Integration.GraphQL.Models.ProductVariant);
            // 
            // gvVariants
            // 
            this.gvVariants.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colSku,
            this.colTitle,
            this.colPrice,
            this.colInventoryQuantity});
            this.gvVariants.GridControl = this.gcVariants;
            this.gvVariants.Name = "gvVariants";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            // 
            // colTitle
            // 
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 1;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            // 
            // colInventoryQuantity
            // 
            this.colInventoryQuantity.FieldName = "InventoryQuantity";
            this.colInventoryQuantity.Name = "colInventoryQuantity";
            this.colInventoryQuantity.Visible = true;
            this.colInventoryQuantity.VisibleIndex = 3;
            // 
            // ViewShopifyProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 501);
            this.Controls.Add(this.gcVariants);
            this.Controls.Add(this.lblTitle);
            this.Name = "ViewShopifyProduct";
            this.Text = "ViewShopifyProduct";
            this.Load += new System.EventHandler(this.ViewShopifyProduct_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcVariants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVariants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVariants)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraGrid.GridControl gcVariants;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVariants;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryQuantity;
        private System.Windows.Forms.BindingSource bsVariants;
    }
}
