/*
 * Shows the comments of one transaction in a read-only grid and lets the user add new ones. The
 * grid is bound through a BindingSource to a private ObservableCollection, which every path below
 * changes only on the UI thread. A BackgroundWorker started by the constructor, and again by
 * FetchComments, reads the comments off the UI thread; its completion handler refills the
 * collection. Adding a comment saves a new entity and appends its view model to the same
 * collection, so the grid shows it without a reload.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using EntityServices.Services;
using RT2_5.Models;

namespace HeadOffice2_5.Estimates
{
    /// <summary>
    /// Panel listing the comments of an estimate and allowing new ones to be added
    /// </summary>
    public class EstimateComments : XtraUserControl
    {
        private ObservableCollection<CommentViewModel> _comments;
        private long _transactionId;
        private RT2_5.Models.Workstation _workstation;

        private GridControl gcComments;
        private GridView gvComments;
        private BindingSource bsComments;
        private GridColumn colComment;
        private GridColumn colCreateDate;
        private GridColumn colStoreName;
        private GridColumn colWorkstationName;
        private GridColumn colEmployeeUsername;
        private GridColumn colTimeStamp;
        private StackPanel stackPanel1;
        private SimpleButton btnAddComment;
        private BackgroundWorker bgwLoadComments;
        private IContainer components = null;

        public EstimateComments(long transactionId, RT2_5.Models.Workstation workstation)
        {
            InitializeComponent();
            
            // Both values must be set before the worker starts below, because DoWork reads
            // _transactionId.
            _transactionId = transactionId;
            _workstation = workstation;
            
            // Initialize bindings
            _comments = new ObservableCollection<CommentViewModel>();
            
            // Set up data binding
            bsComments.DataSource = _comments;
            
            // Load comments
            bgwLoadComments.RunWorkerAsync();
        }
        
        private void btnAddComment_Click(object sender, EventArgs e)
        {
            using (var cf = new CommentsAddForm())
            {
                if (cf.ShowDialog() == DialogResult.OK)
                {
                    var comment = cf.GetComment();
                    // Empty or whitespace-only text is dropped and nothing is created or saved.
                    if (!string.IsNullOrWhiteSpace(comment))
                    {
                        // The comment is recorded against the current workstation's group and id
                        // and the logged-in employee, and linked to the estimate.
                        var c = Comment.Create(GlobalPM.Instance.PersistenceManager, 
                            GlobalPM.Instance.CompanyCode,
                            _workstation.InvGroupId,
                            _workstation.WorkstationId,
                            GlobalPM.Instance.Employee.EmployeeId,
                            EntityServices.Services.LoggingService.Instance, 
                            GlobalPM.Instance.LoggingLevel);
                        c.Comment = comment;
                        c.TransactionId = _transactionId;
                        
                        // The view model is built only after this call returns, so if saving
                        // throws, no row is added to the grid.
                        GlobalPM.Instance.SaveChanges(SaveMode.OnlyChanges);
                        
                        var cvm = new CommentViewModel(c);
                        _comments.Add(cvm);
                        
                        gvComments.RefreshData();
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs on a worker thread and reads the comments; the bound list is replaced with them
        /// and the grid refreshed once loading has finished.
        /// </summary>
        private void bgwLoadComments_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var comments = EntityTools.GetTransactionComments(GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.GetQueryStrategy(), _transactionId, 
                EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            
            // The list is built here on the worker thread, so the completion handler gets a
            // concrete List, which it casts back to that type.
            e.Result = comments.Select(comment => new CommentViewModel(comment)).ToList();
        }
        
        private void bgwLoadComments_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // If loading failed, the current rows are left unchanged and the grid is only
            // refreshed.
            if (e.Error == null)
            {
                // Clearing first means a reload replaces the rows instead of appending duplicates
                // of comments already shown.
                _comments.Clear();
                foreach (var comment in (System.Collections.Generic.List<CommentViewModel>)e.Result)
                {
                    _comments.Add(comment);
                }
            }
            gvComments.RefreshData();
        }
        
        internal void FetchComments()
        {
            // RunWorkerAsync throws while the worker is already running, so a reload requested
            // during a load is ignored, not queued.
            if (!bgwLoadComments.IsBusy)
            {
                bgwLoadComments.RunWorkerAsync();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every column is read-only and grouping is off. CreateDate is added but never made
        /// visible, so only the five columns with a VisibleIndex are shown.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(EstimateComments));
            gcComments = new GridControl();
            bsComments = new BindingSource(components);
            gvComments = new GridView();
            colComment = new GridColumn();
            colCreateDate = new GridColumn();
            colStoreName = new GridColumn();
            colWorkstationName = new GridColumn();
            colEmployeeUsername = new GridColumn();
            colTimeStamp = new GridColumn();
            stackPanel1 = new StackPanel();
            btnAddComment = new SimpleButton();
            bgwLoadComments = new BackgroundWorker();
            ((ISupportInitialize)gcComments).BeginInit();
            ((ISupportInitialize)bsComments).BeginInit();
            ((ISupportInitialize)gvComments).BeginInit();
            ((ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            SuspendLayout();

            // gcComments
            gcComments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcComments.DataSource = bsComments;
            gcComments.Location = new Point(0, 46);
            gcComments.MainView = gvComments;
            gcComments.Name = "gcComments";
            gcComments.Size = new Size(781, 396);
            gcComments.TabIndex = 0;
            gcComments.ViewCollection.AddRange(new BaseView[] { gvComments });

            // bsComments
            bsComments.DataSource = typeof(CommentViewModel);

            // gvComments
            gvComments.Columns.AddRange(new GridColumn[] { colComment, colCreateDate, colStoreName, colWorkstationName, colEmployeeUsername, colTimeStamp });
            gvComments.GridControl = gcComments;
            gvComments.Name = "gvComments";
            gvComments.OptionsCustomization.AllowGroup = false;
            gvComments.OptionsView.ShowGroupPanel = false;

            // colComment
            colComment.FieldName = "Comment";
            colComment.Name = "colComment";
            colComment.OptionsColumn.AllowEdit = false;
            colComment.Visible = true;
            colComment.VisibleIndex = 0;
            colComment.Width = 220;

            // colCreateDate
            colCreateDate.FieldName = "CreateDate";
            colCreateDate.Name = "colCreateDate";
            colCreateDate.OptionsColumn.AllowEdit = false;

            // colStoreName
            colStoreName.FieldName = "StoreName";
            colStoreName.Name = "colStoreName";
            colStoreName.OptionsColumn.AllowEdit = false;
            colStoreName.Visible = true;
            colStoreName.VisibleIndex = 1;
            colStoreName.Width = 135;

            // colWorkstationName
            colWorkstationName.FieldName = "WorkstationName";
            colWorkstationName.Name = "colWorkstationName";
            colWorkstationName.OptionsColumn.AllowEdit = false;
            colWorkstationName.Visible = true;
            colWorkstationName.VisibleIndex = 2;
            colWorkstationName.Width = 135;

            // colEmployeeUsername
            colEmployeeUsername.FieldName = "EmployeeUsername";
            colEmployeeUsername.Name = "colEmployeeUsername";
            colEmployeeUsername.OptionsColumn.AllowEdit = false;
            colEmployeeUsername.Visible = true;
            colEmployeeUsername.VisibleIndex = 3;
            colEmployeeUsername.Width = 135;

            // colTimeStamp
            colTimeStamp.FieldName = "TimeStamp";
            colTimeStamp.Name = "colTimeStamp";
            colTimeStamp.OptionsColumn.AllowEdit = false;
            colTimeStamp.Visible = true;
            colTimeStamp.VisibleIndex = 4;
            colTimeStamp.Width = 135;

            // stackPanel1
            stackPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            stackPanel1.Controls.Add(btnAddComment);
            stackPanel1.LayoutDirection = StackPanelLayoutDirection.RightToLeft;
            stackPanel1.Location = new Point(0, 3);
            stackPanel1.Name = "stackPanel1";
            stackPanel1.Size = new Size(781, 40);
            stackPanel1.TabIndex = 1;

            // btnAddComment
            btnAddComment.ImageOptions.Image = (Image)resources.GetObject("btnAddComment.ImageOptions.Image");
            btnAddComment.Location = new Point(653, 2);
            btnAddComment.Name = "btnAddComment";
            btnAddComment.Size = new Size(125, 35);
            btnAddComment.TabIndex = 1;
            btnAddComment.Text = "Add Comment";
            btnAddComment.Click += btnAddComment_Click;

            // bgwLoadComments
            bgwLoadComments.DoWork += bgwLoadComments_DoWork;
            bgwLoadComments.RunWorkerCompleted += bgwLoadComments_RunWorkerCompleted;

            // EstimateComments
            AutoScaleDimensions = new SizeF(7f, 17f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(stackPanel1);
            Controls.Add(gcComments);
            Name = "EstimateComments";
            Size = new Size(781, 442);
            ((ISupportInitialize)gcComments).EndInit();
            ((ISupportInitialize)bsComments).EndInit();
            ((ISupportInitialize)gvComments).EndInit();
            ((ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
