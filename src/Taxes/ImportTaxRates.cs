/*
 * Imports the current company's tax rates from a CSV file. Browse fills the path box; Import
 * passes it to Import, which matches each row to a loaded rate by state and ZIP code or creates
 * one, copies the row's rates onto it and saves all rows in one call. The row count is then shown
 * and the form closes with OK; any exception is logged and shown, and the form stays open.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CsvHelper;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace HeadOffice2_5.Taxes
{
    public partial class ImportTaxRates : XtraForm
    {
        public ImportTaxRates()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "CSV Files (*.csv)|*.csv" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtFile.Text = dialog.FileName;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or missing path makes the reader throw, which lands in the catch below.
                int count = Import(txtFile.Text);
                XtraMessageBox.Show($"{count} tax rates imported.");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads a rate table (State, ZipCode, TaxRegionName, StateRate, EstimatedCombinedRate,
        /// EstimatedCountyRate, EstimatedCityRate, EstimatedSpecialRate, RiskLevel) and adds or
        /// updates the company's rate of each state and ZIP code.
        /// </summary>
        internal static int Import(string fileName)
        {
            var pm = GlobalPM.Instance.PersistenceManager;
            var query = new RdbQuery(typeof(TaxRate));
            query.AddClause(TaxRate.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            // Loaded once for the company, so each row is matched in memory by state and ZIP code.
            var existing = pm.GetEntities<TaxRate>(query, QueryStrategy.DataSourceThenCache).ToList();
            var eList = new EntityList<Entity>();
            using (var reader = new StreamReader(fileName))
            using (var csv = new CsvReader(reader, CultureInfo.InvariantCulture))
            {
                // The first Read loads the header row and ReadHeader records its names, which the
                // GetField calls below look up.
                csv.Read();
                csv.ReadHeader();
                while (csv.Read())
                {
                    string state = csv.GetField("State"), zip = csv.GetField("ZipCode");
                    // A new rate starts with zero rates and is filled from the row below, just
                    // like a matched one.
                    var rate = existing.FirstOrDefault(r => r.State == state && r.ZipCode == zip)
                        ?? TaxRate.Create(pm, GlobalPM.Instance.CompanyCode, state, zip, 0m, null, 0m, 0m, 0m, 0m, 0m, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    rate.TaxRegionName = csv.GetField("TaxRegionName");
                    rate.StateRate = csv.GetField<decimal>("StateRate");
                    rate.EstimatedCombinedRate = csv.GetField<decimal>("EstimatedCombinedRate");
                    rate.EstimatedCountyRate = csv.GetField<decimal>("EstimatedCountyRate");
                    rate.EstimatedCityRate = csv.GetField<decimal>("EstimatedCityRate");
                    rate.EstimatedSpecialRate = csv.GetField<decimal>("EstimatedSpecialRate");
                    rate.RiskLevel = csv.GetField<int>("RiskLevel");
                    eList.Add(rate);
                }
            }
            GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            // Counts new and updated rates alike; a file with only a header returns 0.
            return eList.Count;
        }
    }
}
