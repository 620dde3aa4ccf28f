namespace HeadOffice2_5.Technician
{
    partial class UOMItemMaintenanceForm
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
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UOMItemMaintenanceForm));
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileUOMQty = new DevExpress.XtraEditors.TileItem();
            this.tileNonUOMQty = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.MaxId = 2;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new System.Drawing.Size(409, 276);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileUOMQty);
            this.tileGroup2.Items.Add(this.tileNonUOMQty);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileUOMQty
            // 
            tileItemElement1.Text = "Check UOM Item Qtys";
            this.tileUOMQty.Elements.Add(tileItemElement1);
            this.tileUOMQty.Id = 0;
            this.tileUOMQty.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileUOMQty.Name = "tileUOMQty";
            this.tileUOMQty.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileUOMQty_ItemClick);
            // 
            // tileNonUOMQty
            // 
            tileItemElement2.Text = "Check NonUOM Item Qtys";
            this.tileNonUOMQty.Elements.Add(tileItemElement2);
            this.tileNonUOMQty.Id = 1;
            this.tileNonUOMQty.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileNonUOMQty.Name = "tileNonUOMQty";
            this.tileNonUOMQty.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileNonUOMQty_ItemClick);
            // 
            // UOMItemMaintenanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 276);
            this.Controls.Add(this.tileControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("UOMItemMaintenanceForm.IconOptions.Icon")));
            this.Name = "UOMItemMaintenanceForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UOMItemMaintenanceForm";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileUOMQty;
        private DevExpress.XtraEditors.TileItem tileNonUOMQty;
    }
}
