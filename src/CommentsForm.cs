/*
 * Loads the comments of one purchase order or transfer through a query on the matching id column,
 * or takes a list the caller already holds, and binds a copy sorted by Id to the grid. New
 * comments are created through the shared persistence manager, stamped with the current company,
 * inventory group, workstation and employee, and appended to that copy. The form never saves; the
 * caller reads the added or edited rows from GetAddedOrUpdatedEntities after OK.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    // The comments of one purchase order or transfer: they are listed, edited in place and added
    // to here; the caller saves what GetAddedOrUpdatedEntities returns, or rolls the edits back.
    public partial class CommentsForm : XtraForm
    {
        /// <summary>
        /// The bound copy; it starts empty so GetAddedOrUpdatedEntities returns an empty list if no
        /// Load method was called.
        /// </summary>
        private EntityList<Comment> _comments = new EntityList<Comment>();
        /// <summary>
        /// Stays null on both transfer paths, so comments added there carry no purchase order.
        /// </summary>
        private long? _purchaseOrderId;
        private long _transferId;

        public CommentsForm()
        {
            InitializeComponent();
        }

        public void LoadByPurchaseOrder(long purchaseOrderId)
        {
            _purchaseOrderId = purchaseOrderId;
            RdbQuery q = new RdbQuery(typeof(Comment));
            q.AddClause(CommentDataRow.PurchaseOrderIdEntityColumn, EntityQueryOp.EQ, purchaseOrderId);
            Bind(GlobalPM.Instance.PersistenceManager.GetEntities<Comment>(q, GlobalPM.Instance.GetQueryStrategy()));
        }

        public void LoadByTransfer(long transferId)
        {
            _transferId = transferId;
            RdbQuery q = new RdbQuery(typeof(Comment));
            q.AddClause(CommentDataRow.TransferIdEntityColumn, EntityQueryOp.EQ, transferId);
            Bind(GlobalPM.Instance.PersistenceManager.GetEntities<Comment>(q, GlobalPM.Instance.GetQueryStrategy()));
        }

        /// <summary>
        /// The comments of a transfer not saved yet, which the caller keeps.
        /// </summary>
        public void LoadByTransfer(EntityList<Comment> comments)
        {
            Bind(comments);
        }

        private void Bind(EntityList<Comment> comments)
        {
            // A new list is built, so comments added later go into this copy and not into the list
            // passed to LoadByTransfer.
            _comments = new EntityList<Comment>(comments.OrderBy(c => c.Id));
            bsComments.DataSource = _comments;
        }

        public EntityList<Entity> GetAddedOrUpdatedEntities()
        {
            // Unchanged rows are left out, so an untouched form yields an empty list.
            return new EntityList<Entity>(_comments.Where(c => c.RowState == DataRowState.Added || c.RowState == DataRowState.Modified));
        }

        private void btnAddComment_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text adds nothing and leaves the memo as it is.
            string text = memoNewComment.Text?.Trim();
            if (string.IsNullOrEmpty(text)) return;
            var g = GlobalPM.Instance;
            var comment = Comment.Create(g.PersistenceManager, g.CompanyCode, g.InvGroupId, g.Workstation.WorkstationId, g.Employee.EmployeeId, LoggingService.Instance, g.LoggingLevel);
            comment.Comment = text;
            comment.UserName = g.Employee.UserName;
            comment.WorkstationName = g.Workstation.WorkstationName;
            comment.PurchaseOrderId = _purchaseOrderId;
            comment.TransferId = _transferId;
            _comments.Add(comment);
            // The grid only shows the appended row after the binding source is told to reset its
            // items.
            bsComments.ResetBindings(false);
            memoNewComment.Text = string.Empty;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so that change reaches its row and makes it
            // Modified before the caller reads the list.
            gvComments.CloseEditor();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
