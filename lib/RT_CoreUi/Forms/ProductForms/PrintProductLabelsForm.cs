// RT_CoreUi's product label printout: the products it is handed, each with a number of labels, printed on the label stock chosen.
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using EntityServices.Models;
using EntityServices.Reports.Labels;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.ProductForms
{
    /// <summary>
    /// Each grid row carries its Product in Tag and an editable label count; Print expands the
    /// counts into one list entry per label and previews the chosen report.
    /// </summary>
    public class PrintProductLabelsForm : RtDialogForm
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly RadioGroup stock = new RadioGroup { Dock = DockStyle.Top, Height = 30 };
        readonly RtCoreFormParams formParams;

        /// <summary>
        /// productIds may repeat an id; each occurrence stands for one label of that product.
        /// </summary>
        public PrintProductLabelsForm(PersistenceManager pm, RtCoreFormParams formParams, InvGroup invGroup, List<long> productIds, Icon icon)
        {
            this.formParams = formParams;
            Text = "Print Product Labels - " + invGroup?.DisplayName;
            Size = new Size(620, 420);
            SetLogo(icon);
            stock.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Label 1 x 1.25"));
            stock.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Avery 5160"));
            // Print reads SelectedIndex, not the item values, so index 1 means Avery 5160 and
            // anything else the 1 x 1.25 label.
            stock.SelectedIndex = 0;
            grid.Columns.Add("Sku", "SKU");
            grid.Columns.Add("Description", "Description");
            grid.Columns.Add("Price", "Price");
            grid.Columns.Add("Labels", "Labels");
            // SKU, description and price are locked, leaving only the Labels count editable.
            for (int i = 0; i < 3; i++) grid.Columns[i].ReadOnly = true;
            var query = new RdbQuery(typeof(Product));
            // The In clause fetches a product once however often its id repeats.
            query.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.In, productIds.Cast<object>().ToArray());
            query.AddOrderBy(ProductDataRow.SkuExtendedEntityColumn);
            foreach (var p in pm.GetEntities<Product>(query, formParams.QueryStrategy))
                grid.Rows[grid.Rows.Add(p.SkuExtended ?? p.Sku, p.Description, p.Price.ToString("N2"), productIds.Count(id => id == p.Id))].Tag = p;
            Controls.Add(grid);
            Controls.Add(stock);
            grid.BringToFront();
            OkButton.Text = "Print";
            // None keeps the form open when there is nothing to print.
            OkButton.DialogResult = DialogResult.None;
            OkButton.Click += (s, e) => Print();
        }

        void Print()
        {
            // EndEdit commits a count still being typed before the cells are read.
            grid.EndEdit();
            // A null count converts to 0 and negatives are clamped to 0, so such rows add no
            // labels.
            var labels = grid.Rows.Cast<DataGridViewRow>().SelectMany(r => Enumerable.Repeat((Product)r.Tag, Math.Max(0, Convert.ToInt32(r.Cells[3].Value)))).ToList();
            if (labels.Count == 0) { XtraMessageBox.Show("No labels to print."); return; }
            XtraReport report = stock.SelectedIndex == 1 ? new LabelAvery5160Products() : (XtraReport)new LabelReport1By1_25();
            // The report gets one entry per label, so a product with count 3 is printed three
            // times.
            report.DataSource = labels;
            PrinterTools.ShowPreviewDialog(report, formParams.LoggingService, formParams.ExCoreInfo);
            // OK is set once the preview dialog returns, whether or not anything was sent to a
            // printer.
            DialogResult = DialogResult.OK;
        }
    }
}
