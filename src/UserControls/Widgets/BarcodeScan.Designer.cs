namespace HeadOffice2_5.UserControls.Widgets {
    partial class BarcodeScan {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            btnAddItem = new DevExpress.XtraEditors.SimpleButton();
            txtBarcode = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            ((System.Windows.Forms.Control)groupControl1).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            ((DevExpress.Utils.Layout.XtraLayoutPanelBase)tablePanel1).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtBarcode.Properties).BeginInit();
            base.SuspendLayout();
            // 
            // groupControl1
            // 
            ((System.Windows.Forms.Control)groupControl1).Controls.Add((System.Windows.Forms.Control)(object)tablePanel1);
            ((System.Windows.Forms.Control)groupControl1).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)groupControl1).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)groupControl1).Name = "groupControl1";
            ((System.Windows.Forms.Control)groupControl1).Size = new System.Drawing.Size(186, 90);
            ((System.Windows.Forms.Control)groupControl1).TabIndex = 0;
            ((System.Windows.Forms.Control)groupControl1).Text = "Scan Barcode";
            // 
            // tablePanel1
            // 
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelColumn>)(object)tablePanel1.Columns).AddRange(new DevExpress.Utils.Layout.TablePanelColumn[]
            {
            new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)(0), 5f),
            new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle)(2), 66.15947f)});
            ((System.Windows.Forms.Control)(object)tablePanel1).Controls.Add((System.Windows.Forms.Control)btnAddItem);
            ((System.Windows.Forms.Control)(object)tablePanel1).Controls.Add((System.Windows.Forms.Control)txtBarcode);
            ((System.Windows.Forms.Control)(object)tablePanel1).Controls.Add((System.Windows.Forms.Control)labelControl1);
            ((System.Windows.Forms.Control)(object)tablePanel1).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(object)tablePanel1).Location = new System.Drawing.Point(2, 25);
            ((System.Windows.Forms.Control)(object)tablePanel1).Name = "tablePanel1";
            ((DevExpress.Utils.Base.XtraCollection<DevExpress.Utils.Layout.TablePanelRow>)(object)tablePanel1.Rows).AddRange(new DevExpress.Utils.Layout.TablePanelRow[]
            {
            new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)(0), 26f),
            new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle)(0), 26f)});
            ((System.Windows.Forms.Control)(object)tablePanel1).Size = new System.Drawing.Size(182, 63);
            ((System.Windows.Forms.Control)(object)tablePanel1).TabIndex = 0;
            // 
            // btnAddItem
            // 
            ((DevExpress.XtraEditors.BaseStyleControl)btnAddItem).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            ((DevExpress.XtraEditors.BaseStyleControl)btnAddItem).Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn((System.Windows.Forms.Control)btnAddItem, 1);
            ((System.Windows.Forms.Control)btnAddItem).Location = new System.Drawing.Point(57, 33);
            ((System.Windows.Forms.Control)btnAddItem).Name = "btnAddItem";
            tablePanel1.SetRow((System.Windows.Forms.Control)btnAddItem, 1);
            ((System.Windows.Forms.Control)btnAddItem).Size = new System.Drawing.Size(122, 26);
            ((System.Windows.Forms.Control)btnAddItem).TabIndex = 5;
            ((System.Windows.Forms.Control)btnAddItem).Text = "Scan";
            ((System.Windows.Forms.Control)btnAddItem).Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // txtBarcode
            // 
            tablePanel1.SetColumn((System.Windows.Forms.Control)txtBarcode, 1);
            ((System.Windows.Forms.Control)txtBarcode).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)txtBarcode).Location = new System.Drawing.Point(57, 3);
            ((System.Windows.Forms.Control)txtBarcode).Name = "txtBarcode";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txtBarcode.Properties).Appearance.BackColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txtBarcode.Properties).Appearance.ForeColor = System.Drawing.Color.White;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txtBarcode.Properties).Appearance.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txtBarcode.Properties).Appearance.Options.UseForeColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txtBarcode.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)txtBarcode.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tablePanel1.SetRow((System.Windows.Forms.Control)txtBarcode, 0);
            ((System.Windows.Forms.Control)txtBarcode).Size = new System.Drawing.Size(122, 24);
            ((System.Windows.Forms.Control)txtBarcode).TabIndex = 2;
            ((System.Windows.Forms.Control)txtBarcode).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // labelControl1
            // 
            tablePanel1.SetColumn((System.Windows.Forms.Control)labelControl1, 0);
            ((System.Windows.Forms.Control)labelControl1).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)labelControl1).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)labelControl1).Name = "labelControl1";
            tablePanel1.SetRow((System.Windows.Forms.Control)labelControl1, 0);
            ((System.Windows.Forms.Control)labelControl1).Size = new System.Drawing.Size(48, 24);
            ((System.Windows.Forms.Control)labelControl1).TabIndex = 0;
            ((System.Windows.Forms.Control)labelControl1).Text = "Barcode";
            // 
            // BarcodeScan
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 17f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add((System.Windows.Forms.Control)groupControl1);
            base.Name = "BarcodeScan";
            base.Size = new System.Drawing.Size(186, 90);
            Load += new System.EventHandler(BarcodeQtyScan_Load);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            ((System.Windows.Forms.Control)groupControl1).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            ((DevExpress.Utils.Layout.XtraLayoutPanelBase)tablePanel1).ResumeLayout(false);
            ((System.Windows.Forms.Control)(object)tablePanel1).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtBarcode.Properties).EndInit();
            base.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton btnAddItem;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
