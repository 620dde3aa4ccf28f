// RT_CoreUi's scan box: a TextEdit that, on Enter, looks the scanned code up as a vendor UPC, vendor item number, barcode or SKU.
using DevExpress.XtraEditors;
using EntityServices.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT_CoreUi.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Events
{
    /// <summary>
    /// Carries the trimmed scanned text and its matches; Found is true when at least one product
    /// matched.
    /// </summary>
    public class ScanCompletedEventArgs : EventArgs
    {
        public ScanCompletedEventArgs(string scannedText, Dictionary<long, bool> results)
        {
            ScannedText = scannedText;
            Results = results;
        }

        public string ScannedText { get; }
        // Each matching product id, with whether the product is already linked to the vendor.
        public Dictionary<long, bool> Results { get; }
        public bool Found => Results.Count > 0;
    }
}

namespace RT_CoreUi.Controls
{
    /// <summary>
    /// SetUpControl must run first, because until it does, Enter does nothing.
    /// </summary>
    public class ScanVendorUPCTextEdit : TextEdit
    {
        PersistenceManager pm;
        QueryStrategy strategy;
        long vendorId;

        public event EventHandler<ScanCompletedEventArgs> ScanCompleted;

        public void SetUpControl(PersistenceManager persistenceManager, RtCoreFormParams formParams, long vendorIdToScanFor)
        {
            pm = persistenceManager;
            strategy = formParams.QueryStrategy;
            vendorId = vendorIdToScanFor;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // The base handler runs first, and only Enter with non-blank text starts a scan.
            if (e.KeyCode != Keys.Enter || pm == null || string.IsNullOrWhiteSpace(Text)) return;
            e.Handled = true;
            var code = Text.Trim();
            ScanCompleted?.Invoke(this, new ScanCompletedEventArgs(code, Scan(code)));
            // The box is cleared after the event is raised, so handlers must read the code from
            // ScannedText, not from Text.
            Text = "";
        }

        /// <summary>
        /// Searches in steps. First it finds active vendor links whose UPC or item number equals
        /// the code; if any belong to this vendor, their products are returned, all marked as
        /// linked. Otherwise it pools the products of those links on other vendors, of matching
        /// barcodes and of a matching SKU, removes duplicates, and checks each one against this
        /// vendor.
        /// </summary>
        Dictionary<long, bool> Scan(string code)
        {
            var results = new Dictionary<long, bool>();
            var vendorQuery = new RdbQuery(typeof(ProductVendor));
            vendorQuery.AddClause(ProductVendorDataRow.VendorUPCEntityColumn, EntityQueryOp.EQ, code);
            vendorQuery.AddClause(ProductVendorDataRow.VendorItemNumEntityColumn, EntityQueryOp.EQ, code);
            // The Or joins the two clauses just added, so a link matches on either its UPC or its
            // item number.
            vendorQuery.AddOperator(EntityBooleanOp.Or);
            // Inactive links are dropped in memory after the query, not in it.
            var onVendor = pm.GetEntities<ProductVendor>(vendorQuery, strategy).Where(pv => !pv.Inactive).ToList();
            foreach (var pv in onVendor.Where(pv => pv.VendorId == vendorId)) results[pv.ProductId] = true;
            if (results.Count > 0) return results;

            var barcodeQuery = new RdbQuery(typeof(ProductBarcode));
            barcodeQuery.AddClause(ProductBarcodeDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, code);
            var skuQuery = new RdbQuery(typeof(Product));
            skuQuery.AddClause(ProductDataRow.SkuEntityColumn, EntityQueryOp.EQ, code);
            // A product found through another vendor's link can still map to true here if it has a
            // separate active link to this vendor.
            var ids = onVendor.Select(pv => pv.ProductId)
                .Concat(pm.GetEntities<ProductBarcode>(barcodeQuery, strategy).Select(b => b.ProductId))
                .Concat(pm.GetEntities<Product>(skuQuery, strategy).Select(p => p.Id));
            // IsOnVendor sends one query per distinct product id.
            foreach (var id in ids.Distinct()) results[id] = IsOnVendor(id);
            return results;
        }

        bool IsOnVendor(long productId)
        {
            var q = new RdbQuery(typeof(ProductVendor));
            q.AddClause(ProductVendorDataRow.ProductIdEntityColumn, EntityQueryOp.EQ, productId);
            q.AddClause(ProductVendorDataRow.VendorIdEntityColumn, EntityQueryOp.EQ, vendorId);
            return pm.GetEntities<ProductVendor>(q, strategy).Any(pv => !pv.Inactive);
        }
    }
}
