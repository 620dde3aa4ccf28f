/*
 * A dialog that lists printer type entities in a grid, lets the user add new ones, and saves edits
 * through the shared persistence manager. The grid edits PrinterTypeViewModel wrappers, while
 * entityList holds the entities behind them. Saving copies TypeName and IsEnabled back onto
 * entities matched by Id, removes added rows with no name, and then saves the whole list. Close
 * returns Cancel and a successful save returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT_CoreUi.Controls;

namespace HeadOffice2_5.Technician
{
    public class PrinterTypesManage : XtraForm
    {
        private TablePanel tablePanel1;
        private StackPanel stackPanel1;
        private SimpleButton_Danger btnClose;
        private SimpleButton_Question btnAddItem;
        private GridControl gcPrinterTypes;
        private BindingSource bsPrinterTypes;
        private GridView gvPrinterTypes;
        private GridColumn colId;
        private GridColumn colTypeName;
        private GridColumn colIsEnabled;
        private GridColumn colSelected;
        private SimpleButton_Success btnSaveChanges;

        /// <summary>
        /// Bound once in the constructor, so LoadData clears and refills this same instance to keep
        /// the binding valid.
        /// </summary>
        private List<PrinterTypeViewModel> _printerTypes = new List<PrinterTypeViewModel>();
        /// <summary>
        /// Replaced on every LoadData; new entities from btnAddItem_Click are appended here
        /// alongside their view models.
        /// </summary>
        private EntityList<PrinterType> entityList = new EntityList<PrinterType>();

        private IContainer components = null;

        public PrinterTypesManage()
        {
            InitializeComponent();
            // Replaces the design-time type set in InitializeComponent with the real list, before
            // LoadData fills it.
            bsPrinterTypes.DataSource = _printerTypes;
            LoadData();
        }

        private void LoadData()
        {
            using (PrinterTypeService ptService = new PrinterTypeService())
            {
                RdbQuery qry = new RdbQuery(typeof(PrinterType));

                entityList = ptService.ToEntityList(GlobalPM.Instance.PersistenceManager,
                    LoggingService.Instance,
                    qry, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                _printerTypes.Clear();

                foreach (PrinterType type in entityList)
                {
                    _printerTypes.Add(new PrinterTypeViewModel(type));
                }
            }

            // A plain List raises no change events, so the grid must be told to re-read its rows.
            gvPrinterTypes.RefreshData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            PrinterType type = PrinterType.Create(GlobalPM.Instance.PersistenceManager,
                LoggingService.Instance,
                GlobalPM.Instance.LoggingLevel);

            // If Create returns null, nothing is added to either list.
            if (type != null)
            {
                entityList.Add(type);

                PrinterTypeViewModel viewModel = new PrinterTypeViewModel(type);

                _printerTypes.Add(viewModel);

                gvPrinterTypes.RefreshData();
            }
        }


        private void btnSaveChanges_Click(object sender, EventArgs e)
        {
            try
            {
                // 1. Gather changes from ViewModel back to the actual Entity
                foreach (PrinterTypeViewModel item in _printerTypes)
                {
                    // A view model with no entity of the same Id is skipped, so its edits are not
                    // copied back.
                    var entity = entityList.Find(x => x.Id == item.Id);
                    if (entity != null)
                    {
                        entity.TypeName = item.TypeName;
                        entity.IsEnabled = item.IsEnabled;
                    }
                }

                // 2. Logic Check: Kill new records with no name
                var invalidItems = entityList.Where(x => x.RowState == System.Data.DataRowState.Added && string.IsNullOrEmpty(x.TypeName)).ToList();
                // Only rows in the Added state with a null or empty name are removed; a name of
                // spaces passes, and existing rows with empty names are kept.
                if (invalidItems.Count > 0) GlobalPM.Instance.PersistenceManager.RemoveEntities(invalidItems);

                // 3. Save the Entities
                // We use a temp list to track only what we are passing into the persistence save
                var entitiesToSave = new EntityList<Entity>();
                // Every loaded and added entity is passed in, including unchanged ones.
                entitiesToSave.AddRange(entityList);

                GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // Reached only if the save did not throw; setting DialogResult closes a modal
                // form.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the form stays open with DialogResult unchanged, so the user can
                // correct and retry.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the relative first column and the buttons sit in a 150-pixel second
        /// column; colId and colSelected are bound but not visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tablePanel1 = new TablePanel();
            this.stackPanel1 = new StackPanel();
            this.btnClose = new SimpleButton_Danger(this.components);
            this.btnSaveChanges = new SimpleButton_Success(this.components);
            this.btnAddItem = new SimpleButton_Question(this.components);
            this.gcPrinterTypes = new GridControl();
            this.bsPrinterTypes = new BindingSource(this.components);
            this.gvPrinterTypes = new GridView();
            this.colId = new GridColumn();
            this.colTypeName = new GridColumn();
            this.colIsEnabled = new GridColumn();
            this.colSelected = new GridColumn();
            ((ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((ISupportInitialize)(this.gcPrinterTypes)).BeginInit();
            ((ISupportInitialize)(this.bsPrinterTypes)).BeginInit();
            ((ISupportInitialize)(this.gvPrinterTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new TablePanelColumn[] {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 90F),
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 150F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcPrinterTypes);
            this.tablePanel1.Dock = DockStyle.Fill;
            this.tablePanel1.Location = new Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new TablePanelRow[] {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new Size(731, 531);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.btnSaveChanges);
            this.stackPanel1.Controls.Add(this.btnAddItem);
            this.stackPanel1.Dock = DockStyle.Fill;
            this.stackPanel1.LayoutDirection = StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new Point(584, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new Size(144, 525);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new Point(7, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(130, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Appearance.BackColor = DXSkinColors.FillColors.Success;
            this.btnSaveChanges.Appearance.Options.UseBackColor = true;
            this.btnSaveChanges.Location = new Point(7, 32);
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Size = new Size(130, 23);
            this.btnSaveChanges.TabIndex = 2;
            this.btnSaveChanges.Text = "Save Changes";
            this.btnSaveChanges.Click += new EventHandler(this.btnSaveChanges_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            this.btnAddItem.Appearance.Options.UseBackColor = true;
            this.btnAddItem.Location = new Point(7, 61);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new Size(130, 23);
            this.btnAddItem.TabIndex = 0;
            this.btnAddItem.Text = "Add Printer Type";
            this.btnAddItem.Click += new EventHandler(this.btnAddItem_Click);
            // 
            // gcPrinterTypes
            // 
            this.tablePanel1.SetColumn(this.gcPrinterTypes, 0);
            this.gcPrinterTypes.DataSource = this.bsPrinterTypes;
            this.gcPrinterTypes.Dock = DockStyle.Fill;
            this.gcPrinterTypes.Location = new Point(3, 3);
            this.gcPrinterTypes.MainView = this.gvPrinterTypes;
            this.gcPrinterTypes.Name = "gcPrinterTypes";
            this.tablePanel1.SetRow(this.gcPrinterTypes, 0);
            this.gcPrinterTypes.ShowOnlyPredefinedDetails = true;
            this.gcPrinterTypes.Size = new Size(575, 525);
            this.gcPrinterTypes.TabIndex = 0;
            this.gcPrinterTypes.ViewCollection.AddRange(new BaseView[] {
                this.gvPrinterTypes});
            // 
            // bsPrinterTypes
            // 
            this.bsPrinterTypes.DataSource = typeof(PrinterTypeViewModel);
            // 
            // gvPrinterTypes
            // 
            this.gvPrinterTypes.Columns.AddRange(new GridColumn[] {
                this.colId,
                this.colTypeName,
                this.colIsEnabled,
                this.colSelected});
            this.gvPrinterTypes.GridControl = this.gcPrinterTypes;
            this.gvPrinterTypes.Name = "gvPrinterTypes";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            // 
            // colTypeName
            // 
            this.colTypeName.FieldName = "TypeName";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.Visible = true;
            this.colTypeName.VisibleIndex = 0;
            // 
            // colIsEnabled
            // 
            this.colIsEnabled.FieldName = "IsEnabled";
            this.colIsEnabled.Name = "colIsEnabled";
            this.colIsEnabled.Visible = true;
            this.colIsEnabled.VisibleIndex = 1;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            // 
            // PrinterTypesManage
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(731, 531);
            this.Controls.Add(this.tablePanel1);
            this.Name = "PrinterTypesManage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Manage Printer Types";
            ((ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.gcPrinterTypes)).EndInit();
            ((ISupportInitialize)(this.bsPrinterTypes)).EndInit();
            ((ISupportInitialize)(this.gvPrinterTypes)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
