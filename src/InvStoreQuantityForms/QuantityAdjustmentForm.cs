/*
 * Loads the store's InvStoreQty rows, ordered by SkuExtended, into QuantityRow wrappers. Each
 * wrapper's counted value starts at the on-hand value, so rows left alone count as unchanged. A
 * scan file given to the constructor overrides the counts before the grid is bound. Save writes an
 * audit entity and the new quantity for every row whose count differs, and submits all of them in
 * one call.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.InvStoreQuantityForms
{
    // The on-hand quantities of one store, set to the counted quantities (typed, or read from a PI
    // scan file of code,count lines) and saved with an audit row for each change.
    public partial class QuantityAdjustmentForm : XtraForm
    {
        private readonly long _invGroupId;
        private readonly List<QuantityRow> _rows;

        /// <summary>
        /// Without a file, every counted value starts equal to on-hand.
        /// </summary>
        public QuantityAdjustmentForm(long invGroupId, string storeName) : this(invGroupId, storeName, null)
        {
        }

        public QuantityAdjustmentForm(long invGroupId, string storeName, string filePath)
        {
            InitializeComponent();
            _invGroupId = invGroupId;
            Text = $"Quantity Adjustment - {storeName}";

            var g = GlobalPM.Instance;
            RdbQuery query = new RdbQuery(typeof(InvStoreQty));
            query.AddClause(InvStoreQtyDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            query.AddOrderBy(InvStoreQtyDataRow.SkuExtendedEntityColumn);
            _rows = g.PersistenceManager.GetEntities<InvStoreQty>(query, g.GetQueryStrategy()).Select(q => new QuantityRow(q)).ToList();

            if (!string.IsNullOrWhiteSpace(filePath))
            {
                // This must run after _rows is filled, because counts are matched against the
                // loaded rows.
                ApplyCounts(filePath);
            }
            gridQuantities.DataSource = _rows;
        }

        private void ApplyCounts(string filePath)
        {
            foreach (var line in File.ReadAllLines(filePath))
            {
                var parts = line.Split(',');
                // Lines with fewer than two fields or a count that does not parse are skipped, and
                // extra fields are ignored. The count is parsed with the current culture.
                if (parts.Length < 2 || !decimal.TryParse(parts[1], out decimal count)) continue;
                // A code not found in the store is ignored. A code listed twice takes its last
                // value, so "abc-1,3" sets CountedQty to 3 on the row with SkuExtended "ABC-1".
                var row = _rows.FirstOrDefault(r => string.Equals(r.SkuExtended, parts[0].Trim(), StringComparison.OrdinalIgnoreCase));
                if (row != null)
                {
                    row.CountedQty = count;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var g = GlobalPM.Instance;
            try
            {
                var entitiesToSave = new EntityList<Entity>();
                // Only rows whose count differs produce an audit and an update.
                foreach (var row in _rows.Where(r => r.CountedQty != r.StoreQuantity))
                {
                    var difference = row.CountedQty - row.StoreQuantity;
                    InvStoreQtyAuditParams auditParams = new InvStoreQtyAuditParams(g.CompanyCode)
                    {
                        InvGroupId = _invGroupId,
                        WorkstationId = g.Workstation.WorkstationId,
                        ProductId = row.StoreQty.ProductId,
                        InvStoreQtyId = row.StoreQty.Id,
                        Quantity = Convert.ToInt32(Math.Truncate(Math.Abs(difference))),
                        PreviousQty = Convert.ToInt32(Math.Truncate(row.StoreQuantity)),
                        Increment = difference > 0,
                        QtyType = (long)QuantityTypeEnums.StoreQty,
                        CreatedBy = g.Employee.EmployeeId,
                        ReasonId = 16,
                        DocType = "Quantity Adjustment"
                    };
                    var audit = InvStoreQtyAudit.Create(g.PersistenceManager, auditParams, LoggingService.Instance, g.LoggingLevel);
                    audit.SkuExtended = row.SkuExtended;
                    entitiesToSave.Add(audit);

                    // The int cast drops any fraction of the counted value.
                    row.StoreQty.StoreQuantity = (int)row.CountedQty;
                    row.StoreQty.ModifyDate = DateTime.Now;
                    entitiesToSave.Add(row.StoreQty);
                }

                if (entitiesToSave.Count > 0)
                {
                    // An exception from building the rows or from this save is caught below and
                    // logged. In that case the form stays open.
                    g.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, g.LoggingLevel);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, g.ExCoreInfo);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public class QuantityRow
        {
            /// <summary>
            /// CountedQty starts equal to StoreQuantity, so an untouched row is excluded from the
            /// save.
            /// </summary>
            public QuantityRow(InvStoreQty storeQty)
            {
                StoreQty = storeQty;
                StoreQuantity = storeQty.StoreQuantity;
                CountedQty = storeQty.StoreQuantity;
            }

            internal InvStoreQty StoreQty { get; }
            public string SkuExtended => StoreQty.SkuExtended;
            /// <summary>
            /// StoreQuantity is a snapshot taken at load and does not change when the entity is
            /// updated.
            /// </summary>
            public decimal StoreQuantity { get; }
            public decimal CountedQty { get; set; }
        }
    }
}
