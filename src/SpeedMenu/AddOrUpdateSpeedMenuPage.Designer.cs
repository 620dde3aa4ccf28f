namespace HeadOffice2_5.SpeedMenu
{
    partial class AddOrUpdateSpeedMenuPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateSpeedMenuPage));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtPageName = new DevExpress.XtraEditors.TextEdit();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddPageItem = new DevExpress.XtraEditors.SimpleButton();
            this.pageTiles = new DevExpress.XtraEditors.TileControl();
            this.itemGroup = new DevExpress.XtraEditors.TileGroup();
            this.ReOrderTimer = new System.Windows.Forms.Timer(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 46.04F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 13.96F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel1.Controls.Add(this.btnSave);
            this.tablePanel1.Controls.Add(this.txtPageName);
            this.tablePanel1.Controls.Add(this.lblTitle);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.pageTiles);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 40F)});
            this.tablePanel1.Size = new System.Drawing.Size(716, 538);
            this.tablePanel1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnSave, 2);
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(552, 501);
            this.btnSave.Name = "btnSave";
            this.tablePanel1.SetRow(this.btnSave, 2);
            this.btnSave.Size = new System.Drawing.Size(161, 34);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Accept Changes";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtPageName
            // 
            this.tablePanel1.SetColumn(this.txtPageName, 1);
            this.txtPageName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPageName.Location = new System.Drawing.Point(191, 3);
            this.txtPageName.Name = "txtPageName";
            this.txtPageName.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPageName.Properties.Appearance.Options.UseFont = true;
            this.tablePanel1.SetRow(this.txtPageName, 0);
            this.txtPageName.Size = new System.Drawing.Size(355, 26);
            this.txtPageName.TabIndex = 3;
            this.txtPageName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPageName_KeyDown);
            this.txtPageName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPageName_KeyPress);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.lblTitle, 0);
            this.lblTitle.Location = new System.Drawing.Point(3, 6);
            this.lblTitle.Name = "lblTitle";
            this.tablePanel1.SetRow(this.lblTitle, 0);
            this.lblTitle.Size = new System.Drawing.Size(182, 20);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "Page Name (20 char max)";
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 2);
            this.stackPanel1.Controls.Add(this.btnAddPageItem);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(552, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.tablePanel1.SetRowSpan(this.stackPanel1, 2);
            this.stackPanel1.Size = new System.Drawing.Size(161, 492);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnAddPageItem
            // 
            this.btnAddPageItem.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddPageItem.Appearance.Options.UseBackColor = true;
            this.btnAddPageItem.Location = new System.Drawing.Point(6, 3);
            this.btnAddPageItem.Name = "btnAddPageItem";
            this.btnAddPageItem.Size = new System.Drawing.Size(149, 37);
            this.btnAddPageItem.TabIndex = 0;
            this.btnAddPageItem.Text = "Add Page Item";
            this.btnAddPageItem.Click += new System.EventHandler(this.btnAddPageItem_Click);
            // 
            // pageTiles
            // 
            this.pageTiles.AllowDragTilesBetweenGroups = false;
            this.tablePanel1.SetColumn(this.pageTiles, 0);
            this.tablePanel1.SetColumnSpan(this.pageTiles, 2);
            this.pageTiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageTiles.Groups.Add(this.itemGroup);
            this.pageTiles.Location = new System.Drawing.Point(3, 35);
            this.pageTiles.Name = "pageTiles";
            this.tablePanel1.SetRow(this.pageTiles, 1);
            this.pageTiles.Size = new System.Drawing.Size(543, 460);
            this.pageTiles.TabIndex = 0;
            this.pageTiles.Text = "pageTiles";
            this.pageTiles.EndItemDragging += new DevExpress.XtraEditors.TileItemDragEventHandler(this.pageTiles_EndItemDragging);
            // 
            // itemGroup
            // 
            this.itemGroup.Name = "itemGroup";
            // 
            // ReOrderTimer
            // 
            this.ReOrderTimer.Interval = 1000;
            this.ReOrderTimer.Tick += new System.EventHandler(this.ReOrderTimer_Tick);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(1, 46);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(159, 49);
            this.progressPanel1.TabIndex = 1;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // AddOrUpdateSpeedMenuPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 538);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddOrUpdateSpeedMenuPage.IconOptions.Icon")));
            this.Name = "AddOrUpdateSpeedMenuPage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.AddOrUpdateSpeedMenuPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAddPageItem;
        private DevExpress.XtraEditors.TileControl pageTiles;
        private DevExpress.XtraEditors.TileGroup itemGroup;
        private DevExpress.XtraEditors.TextEdit txtPageName;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.Timer ReOrderTimer;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
    }
}
