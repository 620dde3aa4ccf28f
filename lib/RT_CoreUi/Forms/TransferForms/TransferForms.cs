// RT_CoreUi's transfer dialogs: pick the two stores, pick a direction, and start a new transfer between them with its items.
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.TransferForms
{
    public class SelectInvGroupsForTransfer : RtDialogForm
    {
        readonly ComboBox source = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = nameof(InvGroup.DisplayName) };
        readonly ComboBox destination = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = nameof(InvGroup.DisplayName) };

        public SelectInvGroupsForTransfer(PersistenceManager pm, QueryStrategy strategy, LoggingService logger, ExCoreInfo exCoreInfo, Icon icon)
        {
            Text = "Transfer From / To";
            Size = new Size(360, 190);
            SetLogo(icon);
            // Both lists get the same store objects, sorted by display name.
            foreach (var g in AddNewTransfer.Stores(pm, strategy, exCoreInfo.CompanyCode)) { source.Items.Add(g); destination.Items.Add(g); }
            Controls.Add(destination);
            Controls.Add(new Label { Text = "To", Dock = DockStyle.Top });
            Controls.Add(source);
            Controls.Add(new Label { Text = "From", Dock = DockStyle.Top });
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                // Checked only when closing with OK: both stores must be picked and differ, or the
                // form stays open; Cancel closes without checks.
                if (SourceId == 0 || DestinationId == 0 || SourceId == DestinationId)
                {
                    XtraMessageBox.Show("Pick two different stores.");
                    e.Cancel = true;
                }
            };
        }

        /// <summary>
        /// Zero when no store is picked, which the closing check treats as missing.
        /// </summary>
        public long SourceId => (source.SelectedItem as InvGroup)?.Id ?? 0;
        public long DestinationId => (destination.SelectedItem as InvGroup)?.Id ?? 0;
    }

    public class TransferDirectionForm : RtDialogForm
    {
        readonly RadioGroup direction = new RadioGroup { Dock = DockStyle.Fill };

        public TransferDirectionForm()
        {
            Text = "Transfer Direction";
            Size = new Size(300, 160);
            direction.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Outbound: from this store"));
            direction.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Inbound: to this store"));
            // Outbound is the first item and is preselected.
            direction.SelectedIndex = 0;
            Controls.Add(direction);
            direction.BringToFront();
        }

        /// <summary>
        /// Reads the selected position, not the items' values, so only the second item counts as
        /// inbound.
        /// </summary>
        public bool Inbound => direction.SelectedIndex == 1;
    }

    // A new transfer: the other store (when only a direction is given), notes, and the items by SKU with their quantities; OK saves it.
    public class AddNewTransfer : RtDialogForm
    {
        readonly ComboBox otherStore = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = nameof(InvGroup.DisplayName) };
        readonly TextEdit notes = new TextEdit { Dock = DockStyle.Top };
        readonly TextEdit sku = new TextEdit { Dock = DockStyle.Top };
        readonly DataGridView items = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly PersistenceManager pm;
        readonly QueryStrategy strategy;
        readonly LoggingService logger;
        readonly ExCoreInfo info;
        /// <summary>
        /// Null when both stores were given; otherwise true for outbound and false for inbound, and
        /// Save derives the two ids from it.
        /// </summary>
        readonly bool? outbound;
        /// <summary>
        /// Set by the first constructor, or by Save from the direction and the picked store.
        /// </summary>
        long sourceId, destinationId;

        public AddNewTransfer(long sourceId, long destinationId, LoggingService logger, ExCoreInfo exCoreInfo, PersistenceManager pm, QueryStrategy strategy, Icon icon)
            : this(logger, exCoreInfo, pm, strategy, icon, null)
        {
            // The two store ids are fixed here, so no store box is shown and Save uses them as
            // given.
            this.sourceId = sourceId;
            this.destinationId = destinationId;
        }

        public AddNewTransfer(bool outbound, LoggingService logger, ExCoreInfo exCoreInfo, PersistenceManager pm, QueryStrategy strategy, Icon icon)
            : this(logger, exCoreInfo, pm, strategy, icon, outbound)
        {
            // Offers every company store except the current one; these controls are added after
            // the shared constructor, so the label and the store box sit at the top.
            foreach (var g in Stores(pm, strategy, exCoreInfo.CompanyCode).Where(g => g.Id != exCoreInfo.InvGroup?.Id)) otherStore.Items.Add(g);
            Controls.Add(otherStore);
            Controls.Add(new Label { Text = outbound ? "To store" : "From store", Dock = DockStyle.Top });
        }

        /// <summary>
        /// Shared setup for both public constructors: the items grid, SKU entry and notes, with OK
        /// running Save instead of closing the dialog.
        /// </summary>
        AddNewTransfer(LoggingService logger, ExCoreInfo exCoreInfo, PersistenceManager pm, QueryStrategy strategy, Icon icon, bool? outbound)
        {
            this.pm = pm;
            this.strategy = strategy;
            this.logger = logger;
            info = exCoreInfo;
            this.outbound = outbound;
            Text = "New Transfer";
            Size = new Size(560, 460);
            SetLogo(icon);
            items.Columns.Add("Sku", "SKU");
            items.Columns.Add("Description", "Description");
            items.Columns.Add("Qty", "Quantity");
            // Only the quantity column can be edited; SKU and description come from the product.
            items.Columns[0].ReadOnly = items.Columns[1].ReadOnly = true;
            Controls.Add(items);
            Controls.Add(sku);
            Controls.Add(new Label { Text = "Scan or type a SKU, then Enter", Dock = DockStyle.Top });
            Controls.Add(notes);
            Controls.Add(new Label { Text = "Notes", Dock = DockStyle.Top });
            items.BringToFront();
            // The box is cleared after every Enter, whether or not a product was found.
            sku.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { AddItem(sku.Text.Trim()); sku.Text = ""; } };
            OkButton.DialogResult = DialogResult.None;
            OkButton.Click += (s, e) => Save();
        }

        /// <summary>
        /// The company's stores sorted by display name; this also fills the two lists of
        /// SelectInvGroupsForTransfer.
        /// </summary>
        internal static InvGroup[] Stores(PersistenceManager pm, QueryStrategy strategy, long companyCode)
        {
            var query = new RdbQuery(typeof(InvGroup));
            query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            query.AddOrderBy(InvGroupDataRow.DisplayNameEntityColumn);
            return pm.GetEntities<InvGroup>(query, strategy).ToArray();
        }

        void AddItem(string text)
        {
            if (text.Length == 0) return;
            var query = new RdbQuery(typeof(Product));
            query.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, info.CompanyCode);
            query.AddClause(ProductDataRow.SkuExtendedEntityColumn, EntityQueryOp.EQ, text);
            query.AddClause(ProductDataRow.SkuEntityColumn, EntityQueryOp.EQ, text);
            query.AddOperator(EntityBooleanOp.Or);
            // The postfix clauses give company AND (extended SKU OR SKU) equal to the text, so
            // either form of the SKU finds the product.
            query.AddOperator(EntityBooleanOp.And);
            var product = pm.GetEntities<Product>(query, strategy).FirstOrDefault();
            if (product == null) { XtraMessageBox.Show("No product has the SKU " + text + "."); return; }
            // Rows are matched by the product id in Tag, so scanning the same product twice raises
            // its quantity from 1 to 2 instead of adding a row.
            var row = items.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((Product)r.Tag).Id == product.Id);
            if (row != null) row.Cells[2].Value = Convert.ToDecimal(row.Cells[2].Value) + 1;
            else items.Rows[items.Rows.Add(product.SkuExtended ?? product.Sku, product.Description, 1m)].Tag = product;
        }

        void Save()
        {
            if (outbound.HasValue)
            {
                var other = (otherStore.SelectedItem as InvGroup)?.Id ?? 0;
                var here = info.InvGroup?.Id ?? 0;
                // Outbound sends from this store to the picked one, and inbound the reverse; with
                // no current store or no pick an id is zero, and the check below stops the save.
                sourceId = outbound.Value ? here : other;
                destinationId = outbound.Value ? other : here;
            }
            if (sourceId == 0 || destinationId == 0 || sourceId == destinationId) { XtraMessageBox.Show("Pick the other store first."); return; }
            if (items.Rows.Count == 0) { XtraMessageBox.Show("Add at least one item."); return; }
            try
            {
                // The transfer number is the local time as yyMMddHHmmss, a 12-digit stamp down to
                // the second.
                var transfer = Transfer.Create(pm, info.CompanyCode, DateTime.Now.ToString("yyMMddHHmmss"), sourceId, destinationId, info.Employee, logger, info.LoggingLevel);
                transfer.Notes = notes.Text;
                transfer.IsRequested = true;
                foreach (DataGridViewRow r in items.Rows)
                {
                    var detail = TransferDetail.Create(pm, info.CompanyCode, transfer, ((Product)r.Tag).Id, logger, info.LoggingLevel);
                    // Convert.ToInt32 rounds a decimal quantity to the nearest whole number, with
                    // halves going to the even number, so 2.5 becomes 2 and 3.5 becomes 4.
                    detail.QtyRequested = Convert.ToInt32(r.Cells[2].Value);
                    // The transfer quantity starts equal to the requested one.
                    detail.TransferQuantity = (int)detail.QtyRequested;
                    // Each line's unit cost is the product's average cost when the transfer is
                    // saved.
                    detail.UnitCost = ((Product)r.Tag).AverageCost;
                }
                // SaveChanges with no list saves the transfer, its lines and any other pending
                // change in this manager together.
                pm.SaveChanges();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Rejecting the pending changes drops the transfer and lines created above, so a
                // retry starts without them.
                pm.RejectChanges();
                logger?.LogException(ex, info, false);
                XtraMessageBox.Show("The transfer was not saved: " + ex.Message);
            }
        }
    }
}
