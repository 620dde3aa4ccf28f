namespace HeadOffice2_5.UserControls
{
    partial class EmployeeOptions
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
            this.tileControl = new DevExpress.XtraEditors.TileControl();
            this.tileGroup = new DevExpress.XtraEditors.TileGroup();
            this.tileEmployees = new DevExpress.XtraEditors.TileItem();
            this.tileTimecards = new DevExpress.XtraEditors.TileItem();
            this.tileSchedule = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl
            // 
            this.tileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl.Groups.Add(this.tileGroup);
            this.tileControl.Name = "tileControl";
            this.tileControl.Size = new System.Drawing.Size(900, 500);
            this.tileControl.TabIndex = 0;
            // 
            // tileGroup
            // 
            this.tileGroup.Items.Add(this.tileEmployees);
            this.tileGroup.Items.Add(this.tileTimecards);
            this.tileGroup.Items.Add(this.tileSchedule);
            this.tileGroup.Name = "tileGroup";
            // 
            // tileEmployees
            // 
            this.tileEmployees.Id = 0;
            this.tileEmployees.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileEmployees.Name = "tileEmployees";
            this.tileEmployees.Text = "Employees";
            this.tileEmployees.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEmployees_ItemClick);
            // 
            // tileTimecards
            // 
            this.tileTimecards.Id = 1;
            this.tileTimecards.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileTimecards.Name = "tileTimecards";
            this.tileTimecards.Text = "Timecards";
            this.tileTimecards.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTimecards_ItemClick);
            // 
            // tileSchedule
            // 
            this.tileSchedule.Id = 2;
            this.tileSchedule.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileSchedule.Name = "tileSchedule";
            this.tileSchedule.Text = "Schedule";
            this.tileSchedule.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSchedule_ItemClick);
            // 
            // EmployeeOptions
            // 
            this.Controls.Add(this.tileControl);
            this.Name = "EmployeeOptions";
            this.Size = new System.Drawing.Size(900, 500);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TileControl tileControl;
        private DevExpress.XtraEditors.TileGroup tileGroup;
        private DevExpress.XtraEditors.TileItem tileEmployees;
        private DevExpress.XtraEditors.TileItem tileTimecards;
        private DevExpress.XtraEditors.TileItem tileSchedule;
    }
}
