/*
 * Runs the vendor cost wizard's data steps, which are meant to be called in order. LoadData lists
 * the company's active vendors. Once SelectedVendor is set, GetProductVendorsByVendorId loads that
 * vendor's product vendor rows and records each row's cost in StartingCosts. ImportCSV then
 * matches CSV rows against those loaded rows and compares the new costs with StartingCosts, not
 * with the rows' current Cost. A matched row has its Cost and Selected changed and gets a review
 * entry.
 */
using CsvHelper;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// Steps of the vendor cost wizard: pick a vendor, list its products' costs, then review the
    /// changed costs, typed in or read from a CSV file with Sku (or VendorItemNum) and Cost columns.
    /// </summary>
    public class VendorCostAdjustmentWizardViewModel : BaseViewModel
    {
        public List<GeneralLookupViewModel> Vendors { get => Get<List<GeneralLookupViewModel>>(); set => Set(value); }
        public GeneralLookupViewModel SelectedVendor { get => Get<GeneralLookupViewModel>(); set => Set(value); }
        public List<VendorCostAdjustmentItemViewModel> ProductVendors { get => Get<List<VendorCostAdjustmentItemViewModel>>(); set => Set(value); }
        /// <summary>
        /// This baseline is kept apart from the items because ImportCSV overwrites item Cost.
        /// Comparing against Cost would lose the original value on a second import.
        /// </summary>
        public Dictionary<long, decimal> StartingCosts { get; } = new Dictionary<long, decimal>();
        /// <summary>
        /// An ObservableCollection, so a bound grid sees each Clear and Add as it happens.
        /// </summary>
        public ObservableCollection<ReviewVendorCostChangesViewModel> ReviewChanges { get; } = new ObservableCollection<ReviewVendorCostChangesViewModel>();

        public void LoadData()
        {
            RdbQuery q = new RdbQuery(typeof(Vendor));
            q.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            q.AddOrderBy(VendorDataRow.NameEntityColumn);
            // The query returns rows in name order, and inactive vendors are dropped afterwards in
            // memory.
            Vendors = GlobalPM.Instance.PersistenceManager.GetEntities<Vendor>(q, GlobalPM.Instance.GetQueryStrategy())
                .Where(v => !v.Inactive).Select(v => new GeneralLookupViewModel(v.Id, v.Name)).ToList();
        }

        /// <summary>
        /// Loads the selected vendor's active product vendors and records each starting cost.
        /// </summary>
        public bool GetProductVendorsByVendorId()
        {
            try
            {
                RdbQuery q = new RdbQuery(typeof(viewProductVendorSimple));
                // A null SelectedVendor throws here, which is caught below, logged, and reported
                // as false.
                q.AddClause(viewProductVendorSimpleDataRow.VendorIdEntityColumn, EntityQueryOp.EQ, SelectedVendor.Id);
                q.AddOrderBy(viewProductVendorSimpleDataRow.SkuEntityColumn);
                ProductVendors = GlobalPM.Instance.PersistenceManager.GetEntities<viewProductVendorSimple>(q, GlobalPM.Instance.GetQueryStrategy())
                    .Select(r => new VendorCostAdjustmentItemViewModel(r)).ToList();
                // Cleared only after the new rows have loaded. If the query throws, ProductVendors
                // and StartingCosts both keep the previous vendor's data.
                StartingCosts.Clear();
                // Uses the indexer, so a repeated ProductVendorId keeps the last row's cost
                // instead of throwing.
                foreach (var item in ProductVendors) StartingCosts[item.ProductVendorId] = item.Cost;
                return true;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return false;
            }
        }

        /// <summary>
        /// Each CSV row whose Sku or VendorItemNum matches a loaded product vendor and whose Cost
        /// differs from the starting cost becomes a review row.
        /// </summary>
        public void ImportCSV(string filePath)
        {
            // Cleared before the file is opened, so a missing or malformed file still drops the
            // previous review.
            ReviewChanges.Clear();
            using (var reader = new StreamReader(filePath))
            using (var csv = new CsvReader(reader, CultureInfo.InvariantCulture))
            {
                // The first record is taken as the header row.
                csv.Read();
                csv.ReadHeader();
                var header = csv.HeaderRecord.ToList();
                // Header names match after trimming and ignoring case. FindIndex gives the first
                // matching column, or -1 when there is none.
                int skuCol = header.FindIndex(h => h.Trim().Equals("Sku", StringComparison.OrdinalIgnoreCase));
                int itemCol = header.FindIndex(h => h.Trim().Equals("VendorItemNum", StringComparison.OrdinalIgnoreCase));
                int costCol = header.FindIndex(h => h.Trim().Equals("Cost", StringComparison.OrdinalIgnoreCase));
                if (costCol < 0 || (skuCol < 0 && itemCol < 0)) throw new InvalidDataException("The CSV file needs a Cost column and a Sku or VendorItemNum column.");
                while (csv.Read())
                {
                    // Rows with an empty or unparsable cost are skipped. A leading dollar sign is
                    // stripped, and invariant culture allows thousands separators, so "$1,234.50"
                    // gives 1234.50.
                    if (!decimal.TryParse(csv.GetField(costCol)?.Trim().TrimStart('$'), NumberStyles.Number, CultureInfo.InvariantCulture, out var cost)) continue;
                    string key = skuCol >= 0 ? csv.GetField(skuCol)?.Trim() : null;
                    string itemNum = itemCol >= 0 ? csv.GetField(itemCol)?.Trim() : null;
                    // One CSV row can match several product vendors. A key of "100" matches every
                    // row whose Sku or SkuExtended is "100", such as each size and colour of one
                    // product. Empty cells never match.
                    foreach (var pv in ProductVendors.Where(p => (!string.IsNullOrEmpty(key) && (key == p.SkuExtended || key == p.Sku)) || (!string.IsNullOrEmpty(itemNum) && itemNum == p.VendorItemNum)))
                    {
                        // A product vendor with no starting cost compares against zero.
                        StartingCosts.TryGetValue(pv.ProductVendorId, out var original);
                        // Unchanged costs are skipped, and only the first CSV row for a product
                        // vendor counts. Later rows for the same id leave both its cost and its
                        // review entry alone.
                        if (cost == original || ReviewChanges.Any(r => r.Id == pv.ProductVendorId)) continue;
                        // Writes back to the loaded row as well, so the products page shows the
                        // new cost ticked.
                        pv.Cost = cost;
                        pv.Selected = true;
                        ReviewChanges.Add(new ReviewVendorCostChangesViewModel
                        {
                            Id = pv.ProductVendorId, Sku = pv.Sku, SkuExtended = pv.SkuExtended, Size1 = pv.Size1, Size2 = pv.Size2,
                            Color = pv.Color, Cost = cost, OriginalCost = original
                        });
                    }
                }
            }
        }
    }

    /// <summary>
    /// One product vendor row of the wizard's products page.
    /// </summary>
    public class VendorCostAdjustmentItemViewModel : BaseViewModel
    {
        public VendorCostAdjustmentItemViewModel(viewProductVendorSimple row)
        {
            ProductVendorId = row.ProductVendorId;
            Vendor = row.VendorName;
            Sku = row.ProductSku;
            SkuExtended = row.ProductSkuExtended;
            Description = row.ProductDescription;
            Department = row.ProductDeptCode;
            Category = row.ProductCatCode;
            SubCategory = row.ProductSubCatCode;
            Cost = row.ProductVendorCost;
            AverageCost = row.AverageCost;
            LastCost = row.LastCost;
            VendorItemNum = row.ProductVendorVendorItemNum;
            Size1 = row.ProductSize1;
            Size2 = row.ProductSize2;
            Color = row.ProductColor;
        }
        public long ProductVendorId { get => Get<long>(); set => Set(value); }
        public string Vendor { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        public decimal AverageCost { get => Get<decimal>(); set => Set(value); }
        public decimal LastCost { get => Get<decimal>(); set => Set(value); }
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
    }
}
