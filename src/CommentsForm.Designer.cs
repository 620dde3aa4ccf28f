namespace HeadOffice2_5
{
    partial class CommentsForm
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
            this.gcComments = new DevExpress.XtraGrid.GridControl();
            this.bsComments = new System.Windows.Forms.BindingSource(this.components);
            this.gvComments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkstationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memoNewComment = new DevExpress.XtraEditors.MemoEdit();
            this.btnAddComment = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gcComments
            // 
            this.gcComments.DataSource = this.bsComments;
            this.gcComments.Location = new System.Drawing.Point(12, 12);
            this.gcComments.MainView = this.gvComments;
            this.gcComments.Name = "gcComments";
            this.gcComments.Size = new System.Drawing.Size(560, 240);
            this.gcComments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvComments });
            // 
            // gvComments
            // 
            this.gvComments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colUserName, this.colWorkstationName, this.colComment });
            this.gvComments.GridControl = this.gcComments;
            this.gvComments.Name = "gvComments";
            this.gvComments.OptionsView.ShowGroupPanel = false;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "User";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            this.colUserName.Width = 100;
            // 
            // colWorkstationName
            // 
            this.colWorkstationName.Caption = "Workstation";
            this.colWorkstationName.FieldName = "WorkstationName";
            this.colWorkstationName.Name = "colWorkstationName";
            this.colWorkstationName.OptionsColumn.AllowEdit = false;
            this.colWorkstationName.Visible = true;
            this.colWorkstationName.VisibleIndex = 1;
            this.colWorkstationName.Width = 100;
            // 
            // colComment
            // 
            this.colComment.Caption = "Comment";
            this.colComment.FieldName = "Comment";
            this.colComment.Name = "colComment";
            this.colComment.Visible = true;
            this.colComment.VisibleIndex = 2;
            this.colComment.Width = 340;
            // 
            // memoNewComment
            // 
            this.memoNewComment.Location = new System.Drawing.Point(12, 262);
            this.memoNewComment.Name = "memoNewComment";
            this.memoNewComment.Size = new System.Drawing.Size(454, 60);
            // 
            // btnAddComment
            // 
            this.btnAddComment.Location = new System.Drawing.Point(472, 262);
            this.btnAddComment.Name = "btnAddComment";
            this.btnAddComment.Size = new System.Drawing.Size(100, 28);
            this.btnAddComment.Text = "Add Comment";
            this.btnAddComment.Click += new System.EventHandler(this.btnAddComment_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(366, 332);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(472, 332);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // CommentsForm
            // 
            this.ClientSize = new System.Drawing.Size(584, 372);
            this.Controls.Add(this.gcComments);
            this.Controls.Add(this.memoNewComment);
            this.Controls.Add(this.btnAddComment);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommentsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Comments";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcComments;
        private System.Windows.Forms.BindingSource bsComments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComments;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkstationName;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraEditors.MemoEdit memoNewComment;
        private DevExpress.XtraEditors.SimpleButton btnAddComment;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
