/*
 * Lists product label report definitions in a grid and lets the user add, edit or delete them.
 * LoadData builds the rows from two label layouts created in code plus the saved ProductLabel
 * definitions for the company, and every button handler that opens the designer reloads the list
 * afterwards. Edit and delete locate the saved entity through _reportEntities by the row's Id.
 * Rows whose entity is not found are matched by display name instead. DeleteReportDefinition
 * removes a definition inside a persistence checkpoint: it first clears product references, then
 * deletes the printer layouts and finally deletes the definition itself, saving after each stage.
 */
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Reports.Labels;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using HeadOffice2_5.Reports.Designer;
using HeadOffice2_5.ViewModels;
using RT2_5.Models;
using RT2_5.Models.Extensions;
using RT_CoreUi.Forms;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class CustomLabelList : XtraForm
    {
        /// <summary>
        /// Grid rows in load order, with the two code-built layouts first and then the saved
        /// definitions. btnEdit indexes this list with the grid's data source row index, so it must
        /// stay the list bound to bsReports.
        /// </summary>
        private List<ReportDefinitionViewModel> _reportVMs;
        /// <summary>
        /// Saved definitions from the last search. Edit and delete find an entity here by matching
        /// ReportId to the row's Id.
        /// </summary>
        private EntityList<ReportDefinition> _reportEntities;
        /// <summary>
        /// Passed as the DataSource of every report handed to the designer. It starts empty.
        /// </summary>
        private List<ProductLabelViewModel> _labelData;

        public CustomLabelList()
        {
            InitializeComponent();

            // Must exist before any button is clicked, because Add New and Edit both assign it as
            // a report data source.
            _labelData = new List<ProductLabelViewModel>();
        }

        private void CustomLabelList_Load(object sender, EventArgs e)
        {
            // Load errors are only logged, so the form still opens with whatever the grid was
            // bound to before the failure.
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        private void LoadData()
        {
            // A new list on every call, so reloading after the designer closes never duplicates
            // rows.
            _reportVMs = new List<ReportDefinitionViewModel>();

            var oneByOneQuarterReport = new LabelReport1By1_25();
            // btnEdit recognises these rows by comparing ReportName with these exact strings, so
            // the names here and there must stay identical.
            AddFactoryLabelToList(oneByOneQuarterReport, "Label 1 x 1.25");
            var avery5160Report = new LabelAvery5160Products();
            AddFactoryLabelToList(avery5160Report, "Avery 5160 Product Labels");

            using (var manager = new ReportDefinitionService())
            {
                // Restricts the search to the current company and to ProductLabel definitions.
                var dto = new ReportDefinitionSearchDTO(string.Empty, GlobalPM.Instance.CompanyCode) { ReportType = (int)ReportTypeEnum.ProductLabel };

                _reportEntities = manager.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                foreach (var entity in _reportEntities)
                {
                    _reportVMs.Add(new ReportDefinitionViewModel(entity));
                }
            }

            // Binding the new list instance rebuilds the grid rows from scratch.
            bsReports.DataSource = _reportVMs;
        }

        /// <summary>
        /// Turns a report built in code into a grid row by saving its layout as XML text and
        /// wrapping that text in a view model with no saved entity behind it.
        /// </summary>
        private void AddFactoryLabelToList(XtraReport report, string reportName)
        {
            var stream = new MemoryStream();
            report.SaveLayoutToXml(stream);
            // Writing leaves the stream position at the end, so without rewinding, ReadToEnd would
            // return an empty string.
            stream.Seek(0, SeekOrigin.Begin);
            var sr = new StreamReader(stream);
            var s = sr.ReadToEnd();

            var vm = new ReportDefinitionViewModel(reportName, s, null, false);

            _reportVMs.Add(vm);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The blank label uses tenths of a millimetre, so a 125 x 100 page is 12.5 mm wide
                // and 10 mm high.
                var labelReport = new XtraReport
                {
                    DataSource = _labelData,
                    Margins = new System.Drawing.Printing.Margins(5, 5, 5, 5),
                    PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom,
                    ReportUnit = ReportUnit.TenthsOfAMillimeter,
                    PageHeight = 100,
                    PageWidth = 125
                };


                labelReport.CreateDocument();
                using (var designer = new CustomReportDesigner(labelReport, ReportTypeEnum.ProductLabel))
                {
                    designer.ShowDialog();
                }
                // Reloads so that a definition saved from the designer shows up in the grid.
                LoadData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {

                var focusedRowHandle = gvReports.FocusedRowHandle;
                // Negative handles are not data rows, so there is nothing to edit.
                if (focusedRowHandle > -1)
                {
                    // The row handle can differ from the list position once the grid is sorted or
                    // filtered, so it is converted to the data source index. The bounds check
                    // guards against an index that falls outside the current list.
                    var focusedSourceIndex = gvReports.GetDataSourceRowIndex(focusedRowHandle);
                    if (focusedSourceIndex > -1 && focusedSourceIndex < _reportVMs.Count)
                    {
                        var reportVM = _reportVMs[focusedSourceIndex];
                        // Rows built by AddFactoryLabelToList are expected to have no matching
                        // entity, so they fall through to the name-matching branch below.
                        var rep = _reportEntities.Find(x => x.ReportId == reportVM.Id);

                        if (rep is not null && !rep.IsNullEntity)
                        {
                            // For a non-custom saved definition, its layout is loaded into a new
                            // report renamed with " - Copy", so the designer works on a copy
                            // instead of the stored entity.
                            if (rep.IsCustomReport == false)
                            {
                                var repLayout = Encoding.ASCII.GetBytes(rep.ReportLayout);
                                using (var stream = new MemoryStream(repLayout))
                                {
                                    var xtraReport = new XtraReport();
                                    try
                                    {
                                        // If the layout fails to load, the error is logged and the
                                        // designer still opens on the report as it stands.
                                        xtraReport.LoadLayoutFromXml(stream, true);
                                    }
                                    catch (Exception ex)
                                    {
                                        LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                                    }

                                    xtraReport.Name = rep.ReportName + " - Copy";
                                    // Only ProductLabel definitions get the label list as data;
                                    // any other type keeps no data source.
                                    switch (rep.ReportType)
                                    {
                                        case (int)ReportTypeEnum.ProductLabel:
                                            xtraReport.DataSource = _labelData;
                                            break;
                                    }


                                    xtraReport.CreateDocument();
                                    using (var designer = new CustomReportDesigner(xtraReport, ReportTypeEnum.ProductLabel))
                                    {
                                        designer.ShowDialog();
                                    }
                                }
                            }
                            else
                            {
                                // Custom definitions are opened from the entity itself rather than
                                // from a copy.
                                using (var designer = new CustomReportDesigner(rep, true))
                                {
                                    designer.ShowDialog();
                                }
                            }


                        }
                        else
                        {
                            // Each built-in row is matched by name to a fresh instance of its
                            // report class. A name that matches neither string leaves newReport
                            // null, and no designer opens.
                            XtraReport newReport = null;
                            if (reportVM.ReportName.Equals("Label 1 x 1.25"))
                            {
                                newReport = new LabelReport1By1_25();
                                newReport.DataSource = _labelData;

                            }

                            if (reportVM.ReportName.Equals("Avery 5160 Product Labels"))
                            {
                                newReport = new LabelAvery5160Products();
                                newReport.DataSource = _labelData;
                            }

                            if (newReport is not null)
                            {
                                newReport.Name = reportVM.ReportName + " - Copy";

                                newReport.CreateDocument();
                                using (var designer = new CustomReportDesigner(newReport, ReportTypeEnum.ProductLabel))
                                {
                                    designer.ShowDialog();
                                }
                            }
                        }
                    }
                }

                // The list is reloaded even when no row was focused or no designer was opened.
                LoadData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Yields null when nothing is focused or the focused row is not a view model, and in
            // that case nothing happens.
            var selected = gvReports.GetFocusedRow() as ReportDefinitionViewModel;
            if (selected is not null)
            {
                // Rows with Custom false are treated as built-in and cannot be deleted.
                if (selected.Custom == false)
                {
                    XtraMessageBox.Show("This is a built in label and cannot be removed!", "Built-In Lable", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    using (var confirmDelete = new ForceConfirmPrompt($"Are you sure you would like to delete {selected.ReportName}?\r\nThis will remove it from any active Printer Layout configuration that uses it.", "DELETE"))
                    {
                        // Only a Yes result from the prompt goes on to delete.
                        if (confirmDelete.ShowDialog() == DialogResult.Yes)
                        {
                            var rep = _reportEntities.FirstOrDefault(i => i.ReportId.Equals(selected.Id));
                            if (rep is not null && !rep.IsNullEntity)
                            {
                                // If the method returns false with a blank message, execution
                                // falls through and the row is still removed from the grid.
                                if (DeleteReportDefinition(GlobalPM.Instance.PersistenceManager, rep, out string errorMessage) == false)
                                {
                                    if (string.IsNullOrWhiteSpace(errorMessage) == false)
                                    {
                                        XtraMessageBox.Show(errorMessage, "Error Removing Label", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        LoggingService.Instance.LogInfo(errorMessage, GlobalPM.Instance.LoggingLevel);
                                        return;
                                    }
                                }

                                // Removes the row in memory instead of reloading. The deleted
                                // entity stays in _reportEntities until the next LoadData.
                                _reportVMs.Remove(selected);
                                gvReports.RefreshData();
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Deletes a report definition in three saved stages: it clears Product.LabelLayoutId
        /// wherever a product points to one of the definition's printer layouts, then deletes those
        /// layouts, then deletes the definition. Any failed save or exception rolls back the
        /// checkpoint if one is active and returns false with a message. Queries run against
        /// GlobalPM.Instance.PersistenceManager, while saves and rollbacks go through pm.
        /// </summary>
        public static bool DeleteReportDefinition(PersistenceManager pm, ReportDefinition report, out string errorMessage)
        {
            errorMessage = null;

            try
            {
                #region Manage Batched Save Point

                // Opened before any save, so a failure at a later stage can roll back the saves
                // already made through this checkpoint.
                pm.BeginCheckpoint();

                #endregion

                #region Basic Validation

                if (pm is null)
                {
                    errorMessage = "PersistenceManager was null.";
                    return false;
                }

                if (report is null)
                {
                    errorMessage = "ReportDefinition was null.";
                    return false;
                }

                #endregion

                #region Related Data Manipulation/Removal

                // The ReportDefinition can have PrinterLayout (child) relations and Product relations that reference those PrinterLayout entities.
                var childQuery = new RdbQuery(typeof(PrinterLayout));
                // Selects the printer layouts whose ReportDefinitionId equals this report's id.
                childQuery.AddClause(PrinterLayoutDataRow.ReportDefinitionIdEntityColumn, EntityQueryOp.EQ, report.ReportId);
                var childEntities = PmUtilities.GetEntities<PrinterLayout>(GlobalPM.Instance.PersistenceManager, childQuery, GlobalPM.Instance.GetQueryStrategy());
                if (childEntities is not null && childEntities.Count > 0)
                {
                    // These layout ids are the LabelLayoutId values that products may hold.
                    var pkChildColumn = childEntities.Select(o => o.Id).ToList();

                    // We query for all Products that related to our list of child PrinterLayout entities so that we can manipulate those Product entities.
                    EntityList<Product> productEntities = GetProductsByLabelId(GlobalPM.Instance.PersistenceManager, pkChildColumn, GlobalPM.Instance.GetQueryStrategy());

                    if (productEntities.Count > 0)
                    {
                        // Clear the LabelLayoutId of each Product that references one of the PrinterLayout entities.
                        int saveChangesCounter = 0;
                        // Saves in chunks once the counter passes 8000. With 20,000 products,
                        // saves happen after the 8,001st and 16,002nd products, and the final save
                        // after the loop covers the remaining 3,998.
                        foreach (var productEntity in productEntities?.ToList() ?? Enumerable.Empty<Product>())
                        {
                            productEntity.LabelLayoutId = null;
                            saveChangesCounter++;

                            if (saveChangesCounter > 8000)
                            {
                                var innerSaveResultProdTemp = pm.SaveChanges();
                                if (innerSaveResultProdTemp?.Ok != true)
                                {
                                    if (pm.IsCheckpointing)
                                    {
                                        pm.RollbackCheckpoint();
                                    }
                                    errorMessage = "Failed saving child Product.LabelLayoutId changes.";
                                    return false;
                                }

                                saveChangesCounter = 0;
                            }
                        }

                        // Saves whatever is left after the last chunk. Failures here and in every
                        // later stage all follow the same rollback-and-return pattern.
                        var saveResultProdTemp = pm.SaveChanges();
                        if (saveResultProdTemp?.Ok != true)
                        {
                            if (pm.IsCheckpointing)
                            {
                                pm.RollbackCheckpoint();
                            }
                            errorMessage = "Failed saving child Product.LabelLayoutId changes.";
                            return false;
                        }
                    }


                    // Loop through the PrinterLayout entities and call Delete() on each one.
                    foreach (var entityChild in childEntities?.ToList() ?? Enumerable.Empty<PrinterLayout>())
                    {
                        if (entityChild is null) continue;
                        // Only marks the layout as deleted; nothing is removed from the database
                        // until the SaveChanges below.
                        entityChild.Delete();
                    }

                    // Now that we have removed the Product.LabelLayoutId value for all related entities, we can finally evaluate the PrinterLayout deletes.
                    var saveResultChildEntity = pm.SaveChanges();
                    if (saveResultChildEntity?.Ok != true)
                    {
                        if (pm.IsCheckpointing)
                        {
                            pm.RollbackCheckpoint();
                        }
                        errorMessage = "Failed saving child PrinterLayout deletes.";
                        return false;
                    }
                }

                #endregion

                #region General Save

                // The definition is deleted last, after its dependent layouts have been saved as
                // deleted.
                report.Delete();

                // Save changes using our PersistenceManager.
                var saveResult = pm.SaveChanges();
                if (saveResult?.Ok != true)
                {
                    if (pm.IsCheckpointing)
                    {
                        pm.RollbackCheckpoint();
                    }
                    errorMessage = "Failed saving ReportDefinition delete.";
                    return false;
                }


                #endregion
            }
            catch (Exception ex)
            {
                if (pm.IsCheckpointing)
                {
                    pm.RollbackCheckpoint();
                }
                // The full exception text becomes the message, which btnDelete both shows to the
                // user and logs.
                errorMessage = ex.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Splits the layout ids into groups of 50, runs one In query per group and concatenates
        /// the results. For example, 120 ids run three queries of 50, 50 and 20, and an empty list
        /// runs no query and returns an empty list.
        /// </summary>
        private static EntityList<Product> GetProductsByLabelId(PersistenceManager persistenceManager, List<long> labelIds, QueryStrategy queryStrategy)
        {
            // Using batches of 50 for the In query.
            const int batchSize = 50;

            var lstToRet = new EntityList<Product>();
            foreach (var batch in labelIds.Batch(batchSize))
            {
                var queryE = new RdbQuery(typeof(Product));
                queryE.AddClause(ProductDataRow.LabelLayoutIdEntityColumn, EntityQueryOp.In, batch);
                lstToRet.AddRange(PmUtilities.GetEntities<Product>(persistenceManager, queryE, queryStrategy));
            }

            return lstToRet;
        }

        private void gvReports_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows, so they keep the default style.
            if (sender is not GridView gv || e.RowHandle < 0)
                return;

            var vm = gv.GetRow(e.RowHandle) as ReportDefinitionViewModel;
            if (vm is null)
                return;

            // Rows with Custom false, the ones delete treats as built-in, are drawn as italic grey
            // text on a light grey background.
            if (vm.Custom == false)
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Italic);
                e.Appearance.ForeColor = Color.DimGray;
                e.Appearance.BackColor = Color.Gainsboro;
                e.Appearance.Options.UseFont = true;
                e.Appearance.Options.UseForeColor = true;
                e.Appearance.Options.UseBackColor = true;
                // Makes this row appearance take priority over the grid's other row appearances.
                e.HighPriority = true;
            }
        }
    }
}
