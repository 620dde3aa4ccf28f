/*
 * Loads a company's settings into a DevExpress property grid, lets the user edit them, and writes
 * the edited values back to the stored records in a single save. The constructor makes sure the
 * settings and labels records exist and then starts bgwLoadData. Its DoWork handler builds the
 * lookup lists and the CompanyInfoProperties object. RunWorkerCompleted then binds that object to
 * propertyGridBehavior, finishes the remaining lookups on the UI thread and replaces the loading
 * page with the grid page. Grid events shape the rows: CustomPropertyDescriptors appends the
 * unbound document trailer rows, CustomRowCreated chooses editors and formats by field name, and
 * CellValueChanged and RowChanged show or hide dependent rows. _companyInfoProperties is the
 * shared state: load methods fill it, the grid edits it, and Save Changes copies it onto the
 * entities and keeps only those whose row state is Added or Modified.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Filtering;
using EntityServices.Filtering.Services;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.CustomerForms;
using HeadOffice2_5.Prompts;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using QBCls;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT_CoreUi.AWS;
using RT_CoreUi.Forms;
using RT_CoreUi.Utilities;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using PropertyDescriptor = System.ComponentModel.PropertyDescriptor;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.Setup
{
    public partial class CompanySettingsForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The object the grid edits. bgwLoadData_DoWork builds it from CompanyInfo and
        /// CompanySettings, the load methods write further values into it, and every Update method
        /// reads from it when saving. It is null until DoWork reaches its constructor call, so any
        /// code that touches it must run after that point.
        /// </summary>
        CompanyInfoProperties _companyInfoProperties;
        /// <summary>
        /// Speed menu choices. The first entry is always Id -1 named "[NONE]", followed by one
        /// entry per active speed menu. The list is handed to SpeedMenuFilterService during
        /// loading.
        /// </summary>
        List<FilterTypeBase> _speedMenuFilters;
        /// <summary>
        /// PO cover letter choices. Like the speed menus, the first entry is the Id -1 "[NONE]"
        /// item, followed by one entry per report found. The list is passed to
        /// POCoverLettersService.
        /// </summary>
        List<FilterTypeBase> _poCoverLetters;
        /// <summary>
        /// The company's price level label row. It is found or created, and then saved, in
        /// FetchOrCreatePriceLevelLabels. Its five label texts come back from the grid in
        /// UpdatePriceLevelLabels.
        /// </summary>
        PriceLevelLabel _priceLevelLabels;
        /// <summary>
        /// The customer id sequence record read after loading. On save its CustomerIdSequence is
        /// overwritten with the grid's NextCustomerSequence, and the record is sent only when its
        /// row state is Added or Modified.
        /// </summary>
        NextCustomerIdSequence _customerIdSequenceOrig;
        /// <summary>
        /// Set only when a real SMS record exists for the company. While it stays null,
        /// UpdateSMSConfig returns null and the save sends no SMS entity.
        /// </summary>
        SmsConfig _smsConfig;
        /// <summary>
        /// The company's transaction types, filtered by the web order and work order flags. They
        /// supply each document trailer's receipt title, and UpdateReceiptLabels writes edited
        /// titles back onto them.
        /// </summary>
        List<TransactionType> _transactionTypes;
        /// <summary>
        /// Document trailer templates that have no inventory group. UpdateReceiptLabels matches
        /// them by Id against the values held in _docTrailerProps.
        /// </summary>
        EntityList<DocTrailerTemplate> _docTrailers;
        /// <summary>
        /// One unbound grid row per document trailer that has a named type. Each row holds a
        /// DocTrailerProperties value. The list is appended to the grid's descriptors and read back
        /// on save.
        /// </summary>
        List<UnboundPropertyRow> _docTrailerProps;
        /// <summary>
        /// The sales customer info layout, found or newly created in GetCustomerInfoConfiguration.
        /// It is passed to the EditCustomerInfoLayout dialog when the SalesCustomerLayout button is
        /// pressed.
        /// </summary>
        CustomerInfoConfiguration _customerInfoConfig;
        /// <summary>
        /// The sales order counterpart of _customerInfoConfig. It is passed to
        /// EditSOCustomerInfoLayout.
        /// </summary>
        SO_CustomerInfoConfig _so_CustomerInfoConfig;
        /// <summary>
        /// A fixed list of customer fields, each paired with an id. BuildAvailableFields fills it,
        /// and both layout dialogs receive a copy of it as a List.
        /// </summary>
        ObservableCollection<GeneralLookupViewModel> _availableFields;
        /// <summary>
        /// The work order print setting whose InvGroupId is null. Its twelve show flags are copied
        /// into the grid on load and copied back on save.
        /// </summary>
        WorkOrderPrintSetting _workOrderPrintSetting;
        /// <summary>
        /// The company-level formulas for price levels 1 to 5. They come from
        /// FetchPriceLevelFormulas, feed SetPriceLevels, and are updated in UpdatePriceLevels.
        /// </summary>
        List<PriceLevelFormula> _priceLevelFormulas;
        /// <summary>
        /// Set only when a Shift4Setting record exists. While it is null, UpdateShift4Settings
        /// returns null and nothing is saved for it.
        /// </summary>
        Shift4Setting _shift4Setting;
        /// <summary>
        /// Builds the controls, attaches new CompanySettings and CompanyLabel entities to the
        /// persistence manager when GlobalPM has none, and starts the background load. The designer
        /// selects tabPageLoading, so the progress panel shows until RunWorkerCompleted switches
        /// pages. Attaching these entities here matters because UpdateCompanySettings and
        /// UpdateCompanyLabels dereference them on save without checking for null.
        /// </summary>
        public CompanySettingsForm()
        {
            InitializeComponent();
            try
            {
                // A company with no settings or labels row yet gets new ones, saved with the changes.
                var gpm = GlobalPM.Instance;
                if (gpm.CompanySettings == null)
                {
                    // AddEntity places the new row in the persistence manager. The save routine
                    // picks it up through its Added row state check instead of through a separate
                    // insert path.
                    gpm.CompanySettings = gpm.PersistenceManager.CreateEntity<CompanySettings>();
                    // The company code is filled in before the entity is attached, so the new row
                    // belongs to the current company.
                    gpm.CompanySettings.CompanyCode = gpm.CompanyCode;
                    gpm.PersistenceManager.AddEntity(gpm.CompanySettings);
                }
                if (gpm.CompanyLabel == null)
                {
                    // This mirrors the settings branch for labels. LoadCompanyLabels later depends
                    // on CompanyLabel being non-null to copy any labels into the grid.
                    gpm.CompanyLabel = gpm.PersistenceManager.CreateEntity<CompanyLabel>();
                    gpm.CompanyLabel.CompanyCode = gpm.CompanyCode;
                    gpm.PersistenceManager.AddEntity(gpm.CompanyLabel);
                }
                // DoWork runs on a thread pool thread. RunWorkerCompleted is raised back on the UI
                // thread that started the worker, which is where the grid gets bound.
                bgwLoadData.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // If an exception is thrown before RunWorkerAsync runs, the form still opens but
                // nothing ever leaves the loading page.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Loads the formulas that apply to no single product, for levels 1 through 5. The result
        /// is null when GetEntities returns null, because of the null-conditional ToList. It runs
        /// in RunWorkerCompleted just before SetPriceLevels reads _priceLevelFormulas.
        /// </summary>
        private void FetchPriceLevelFormulas()
        {
            RdbQuery query = new RdbQuery(typeof(RT2_5.Models.PriceLevelFormula));
            // Comparing ProductId with DBNull.Value is the clause used here to select formulas not
            // tied to a product.
            query.AddClause(PriceLevelFormula.ProductIdEntityColumn, EntityQueryOp.EQ, DBNull.Value);
            // These are the same five levels that UpdatePriceLevels later searches for one by one.
            query.AddClause(PriceLevelFormula.PriceLevelEntityColumn, EntityQueryOp.In, new object[] { 1, 2, 3, 4, 5 });
            _priceLevelFormulas = GlobalPM.Instance.GetEntities<RT2_5.Models.PriceLevelFormula>(query)?.ToList();

        }
        /// <summary>
        /// Uses the first PriceLevelLabel row for the company. When there is none, it creates one
        /// with the default names "Price Level 1" to "Price Level 5" and saves it at once,
        /// independent of Save Changes. A new company therefore keeps the default row even if the
        /// user cancels.
        /// </summary>
        private void FetchOrCreatePriceLevelLabels()
        {
            try
            {
                RdbQuery query = new RdbQuery(typeof(PriceLevelLabel));
                query.AddClause(PriceLevelLabel.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                var priceLevels = GlobalPM.Instance.GetEntities<PriceLevelLabel>(query);
                // A null result and an empty result both lead to the create branch.
                if (priceLevels != null && priceLevels.Any())
                {
                    //existing record found
                    _priceLevelLabels = priceLevels.FirstOrDefault();
                }
                else
                {
                    //create and save
                    _priceLevelLabels = PriceLevelLabel.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, "Price Level 1", "Price Level 2", "Price Level 3", "Price Level 4", "Price Level 5",
                        LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                    // This saves immediately, not through the list gathered in
                    // btnSaveChanges_Click. On a later save the row is sent again only if its
                    // labels changed its row state.
                    GlobalPM.Instance.SaveEntitesSafely(new EntityList<IdeaBlade.Persistence.Entity>() { _priceLevelLabels }, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Copies the company, serviced item and price level labels into the grid object. It runs
        /// in RunWorkerCompleted after FetchOrCreatePriceLevelLabels, so _priceLevelLabels has
        /// already been fetched or created by the time SetPriceLevelLabels reads it.
        /// </summary>
        private void LoadCompanyLabels()
        {
            var labels = GlobalPM.Instance.CompanyLabel;
            if (labels != null)
            {
                _companyInfoProperties.SetCompanyLabels(labels);
                _companyInfoProperties.SetServicedLabels(labels);
                _companyInfoProperties.SetPriceLevelLabels(_priceLevelLabels);
            }
        }

        /// <summary>
        /// Searches the SMS configs for the company and keeps the first one. When nothing usable
        /// comes back, neither _smsConfig nor the grid's SMS properties are set from a record, and
        /// the save skips SMS.
        /// </summary>
        private void LoadSmsConfigSettings()
        {
            try
            {
                using (SmsConfigService service = new SmsConfigService())
                {
                    SmsConfigSearchDTO searchDTO = new SmsConfigSearchDTO(GlobalPM.Instance.CompanyCode);
                    var smsConfigs = service.SearchBy(GlobalPM.Instance.PersistenceManager,
                        searchDTO,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                    var smsConfig = smsConfigs?.FirstOrDefault();

                    // A null reference and a null-entity result are both treated as having no
                    // record.
                    if (smsConfig != null && !smsConfig.IsNullEntity)
                    {
                        //record found 
                        _smsConfig = smsConfig;
                        _companyInfoProperties.SetSMSProperties(_smsConfig);
                    }
                }


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Collects the company's transaction types. Web order types are excluded when
        /// WebOrderAllowed is false, and work order types when EnableWorkOrder is false. For
        /// example, a company with web orders allowed but work orders off gets ExcludeWebOrders
        /// false and ExcludeWorkOrders true. It must run before LoadDocTrailerTemplates, which
        /// looks up each trailer's type in this list.
        /// </summary>
        private void LoadTransactionTypes()
        {
            // A fresh list on every call, so types are never appended twice to an earlier result.
            _transactionTypes = new List<TransactionType>();
            using (TransactionTypeService service = new TransactionTypeService())
            {
                TransactionTypeSearchDTO searchDTO = new TransactionTypeSearchDTO()
                {
                    CompanyCode = GlobalPM.Instance.CompanyCode,
                    ExcludeWebOrders = !GlobalPM.Instance.CompanyInfo.WebOrderAllowed,
                    ExcludeWorkOrders = !GlobalPM.Instance.CompanyInfo.EnableWorkOrder
                };
                var transactionTypes = service.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                foreach (var transactionType in transactionTypes)
                {
                    _transactionTypes.Add(transactionType);
                }

            }
        }

        /// <summary>
        /// Uses the company's work order print setting that has no inventory group. If the company
        /// has none, one is created and saved at once. Its twelve flags (company, name, email,
        /// phone and UDF1 to UDF8) are copied into WorkOrderPrintProperties, and
        /// UpdateWorkOrderPrintSettings copies the same twelve back in the same pairing.
        /// </summary>
        private void LoadWorkOrderPrintSettings()
        {
            var gpm = GlobalPM.Instance;
            EntityList<WorkOrderPrintSetting> workOrderPrintSettings = EntityTools.GetWorkOrderPrintSettings(gpm.PersistenceManager, gpm.GetQueryStrategy(), gpm.CompanyCode, LoggingService.Instance, gpm.ExCoreInfo);
            // A null from the tools call becomes an empty list, so Count, Add and FirstOrDefault
            // below work on a list.
            if (workOrderPrintSettings == null)
                workOrderPrintSettings = new EntityList<WorkOrderPrintSetting>();

            if (workOrderPrintSettings == null || workOrderPrintSettings.Count() == 0)
            {
                try
                {
                    // The new record is saved right away and then added to the local list, so the
                    // InvGroupId == null search below can find it without another query.
                    WorkOrderPrintSetting newWOPrintset = WorkOrderPrintSetting.Create(gpm.PersistenceManager, gpm.CompanyCode, LoggingService.Instance, gpm.ExCoreInfo.LoggingLevel);
                    gpm.SaveEntitesSafely(new EntityList<Entity>() { newWOPrintset }, LoggingService.Instance, gpm.ExCoreInfo.LoggingLevel);
                    workOrderPrintSettings.Add(newWOPrintset);
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, gpm.ExCoreInfo, true);
                }
            }

            // Records tied to an inventory group are ignored by this form. Only the record with a
            // null InvGroupId is edited.
            _workOrderPrintSetting = workOrderPrintSettings.FirstOrDefault<WorkOrderPrintSetting>(i => i.InvGroupId == null);

            _companyInfoProperties.WorkOrderPrintProperties.ShowCustomerCompany = _workOrderPrintSetting.ShowCustomerCompany;
            _companyInfoProperties.WorkOrderPrintProperties.ShowCustomerName = _workOrderPrintSetting.ShowCustomerName;
            _companyInfoProperties.WorkOrderPrintProperties.ShowCustomerEmail = _workOrderPrintSetting.ShowCustomerEmail;
            _companyInfoProperties.WorkOrderPrintProperties.ShowCustomerPhone = _workOrderPrintSetting.ShowCustomerPhone;
            // The grid names these ShowCustUDFn and the entity names them ShowCustomerUDFn. The
            // numbers pair one to one, UDF1 to UDF1 and so on up to UDF8.
            _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF1 = _workOrderPrintSetting.ShowCustomerUDF1;
            _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF2 = _workOrderPrintSetting.ShowCustomerUDF2;
            _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF3 = _workOrderPrintSetting.ShowCustomerUDF3;
            _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF4 = _workOrderPrintSetting.ShowCustomerUDF4;
            _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF5 = _workOrderPrintSetting.ShowCustomerUDF5;
            _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF6 = _workOrderPrintSetting.ShowCustomerUDF6;
            _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF7 = _workOrderPrintSetting.ShowCustomerUDF7;
            _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF8 = _workOrderPrintSetting.ShowCustomerUDF8;
        }

        /// <summary>
        /// Fetches the company's trailer templates with OnlyNullInvGroupId set and turns each one
        /// into an unbound grid row. It runs inside DoWork, which is why AddDocTrailerRow skips its
        /// grid refresh while the worker is busy. The rows are picked up when RunWorkerCompleted
        /// binds the grid.
        /// </summary>
        private void LoadDocTrailerTemplates()
        {
            _docTrailers = new EntityList<DocTrailerTemplate>();
            using (DocTrailerTemplateService service = new DocTrailerTemplateService())
            {
                DocTrailerTemplateSearchDTO searchDTO = new DocTrailerTemplateSearchDTO(GlobalPM.Instance.CompanyCode);
                searchDTO.InvGroupId = null;
                searchDTO.OnlyNullInvGroupId = true;
                // The search result replaces the empty list created above.
                _docTrailers = service.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                foreach (var item in _docTrailers)
                {
                    // The type is matched by Id against the template's DocTypeId. When no type
                    // matches, null is passed and the row's title starts as an empty string.
                    var transactionType = _transactionTypes.FirstOrDefault(o => o.Id == item.DocTypeId);
                    AddDocTrailerRow(item, transactionType);
                }
            }
        }

        /// <summary>
        /// Wraps one template in a DocTrailerProperties value and registers it as an unbound row
        /// named "unboundDocTrailer{Id}_Prop". For example, template Id 42 becomes
        /// "unboundDocTrailer42_Prop", and its DocTrailer child has a field name ending in
        /// "_Prop.DocTrailer". CustomRowCreated relies on this naming. When DocTypeId is not a
        /// defined TransactionTypeEnum value, Enum.GetName returns null and the template gets no
        /// row, so UpdateReceiptLabels never touches it.
        /// </summary>
        private void AddDocTrailerRow(DocTrailerTemplate docTrailer, TransactionType transactionType)
        {
            if (this._docTrailerProps == null)
            {
                this._docTrailerProps = new List<UnboundPropertyRow>();
            }
            string transactionTypeName = Enum.GetName(typeof(TransactionTypeEnum), docTrailer.DocTypeId);
            if (!string.IsNullOrWhiteSpace(transactionTypeName))
            {
                UnboundPropertyRow newprop = new UnboundPropertyRow(string.Format("unboundDocTrailer{0}_Prop", docTrailer.Id), typeof(DocTrailerProperties), "Receipt");
                // ExpandableObjectConverter lets the grid expand the value into child rows for its
                // public properties, such as the trailer text and the title.
                ExpandableObjectConverter converter = new ExpandableObjectConverter();
                // Id and TransactionTypeId are kept in the value so that UpdateReceiptLabels can
                // find the template and the type again on save.
                DocTrailerProperties docTrailers = new DocTrailerProperties() { Id = docTrailer.Id, TransactionTypeId = docTrailer.DocTypeId, DocType = transactionTypeName, DocTrailer = docTrailer.DocTrailer };
                // Only the title comes from the transaction type. A missing type gives an empty
                // title.
                docTrailers.DocTitle = transactionType?.ReceiptTitleText ?? string.Empty;

                newprop.SetDescription("Sets the document trailer for transaction of type " + transactionTypeName + ".");
                newprop.SetConverter(converter);
                // The form itself is the component the value is stored against.
                // UpdateReceiptLabels reads it back with GetValue(this).
                newprop.SetValue(this, docTrailers);
                // Count is read before the Add below, so the first trailer gets Order 1000, the
                // second 1001, and so on, in load order.
                DisplayAttribute tag = new DisplayAttribute() { Name = transactionTypeName + " Doc labels", Order = this._docTrailerProps.Count + 1000 };
                newprop.AddDisplayAttribute(tag);
                this._docTrailerProps.Add(newprop);
                // Rebuilds the grid rows so the new unbound row is picked up through
                // CustomPropertyDescriptors. While loading, RunWorkerCompleted builds the rows.
                if (!bgwLoadData.IsBusy)
                    this.propertyGridBehavior.RefreshAllProperties();
            }
        }

        private void propertyGridBehavior_PopupMenuShowing(object sender, DevExpress.XtraVerticalGrid.Events.PopupMenuShowingEventArgs e)
        {

        }

        /// <summary>
        /// Runs for each row as the grid creates it. The first two checks replace composite rows
        /// (the five price levels, customer labels, work order print properties and each trailer's
        /// parent row) with PGridEmptyRow, a row with no editor of its own, so values are edited
        /// through the child rows. The remaining checks attach editors or display formats by field
        /// name. Exact comparisons target top-level properties, and EndsWith comparisons target
        /// nested paths such as "PriceLevel1.Percent".
        /// </summary>
        private void propertyGridBehavior_CustomRowCreated(object sender, DevExpress.XtraVerticalGrid.Events.CustomRowCreatedEventArgs e)
        {
            // EndsWith is used so that nested paths match too. A row named "PriceLevel1Label" does
            // not end with "PriceLevel1", so the label row keeps its normal text editor.
            if (e.Row.Properties.FieldName.EndsWith("PriceLevel1") ||
                e.Row.Properties.FieldName.EndsWith("PriceLevel2") ||
                e.Row.Properties.FieldName.EndsWith("PriceLevel3") ||
                e.Row.Properties.FieldName.EndsWith("PriceLevel4") ||
                e.Row.Properties.FieldName.EndsWith("PriceLevel5") ||
                e.Row.Properties.FieldName.EndsWith("CustomerLabelsProperties") ||
                e.Row.Properties.FieldName.EndsWith("WorkOrderPrintProperties"))
            {
                e.Row = new PGridEmptyRow();
                e.Handled = true;
            }
            // Both conditions must hold, so the parent row of each trailer matches but its
            // children, whose names continue after "_Prop", do not.
            if (e.Row.Properties.FieldName.StartsWith("unbound") && e.Row.Properties.FieldName.EndsWith("_Prop"))
            {
                e.Row = new PGridEmptyRow();
                e.Handled = true;
            }



            // These fields use the percent spin editor, in which a stored fraction such as 0.10 is
            // shown as a percentage.
            if (e.Row.Properties.FieldName == "RestockingFeePercent")
            {
                SetUpPercent(e.Row as PGridNumericEditorRow);
            }
            if (e.Row.Properties.FieldName == "SOMinDeposit")
                SetUpPercent(e.Row as PGridNumericEditorRow);

            // Currency display only; the editor itself stays unchanged.
            if (e.Row.Properties.FieldName == "DefaultHourlyLaborRate")
                SetUpDollarFormat(e.Row as PGridNumericEditorRow);

            if (e.Row.Properties.FieldName == "LoyaltyPointsDollarValue")
                SetUpDollarFormat(e.Row as PGridNumericEditorRow);
            if (e.Row.Properties.FieldName == "CashAdvantagePerc")
                SetUpPercent(e.Row as PGridNumericEditorRow);
            // These whole-number fields display with format N0, for example 1234 as "1,234" under
            // an en-US culture.
            if (e.Row.Properties.FieldName == "ReturnElligibleDays")
                SetUpInt(e.Row as PGridNumericEditorRow);
            if (e.Row.Properties.FieldName == "RtLoyaltyPointThreshhold")
                SetUpInt(e.Row as PGridNumericEditorRow);

            if (e.Row.Properties.FieldName == "SchedulerWorkingHoursStart")
                SetUpInt(e.Row as PGridNumericEditorRow);
            if (e.Row.Properties.FieldName == "SchedulerWorkingHoursEnd")
                SetUpInt(e.Row as PGridNumericEditorRow);


            if (e.Row.Properties.FieldName == "DefaultCompanyMin")
                SetUpInt(e.Row as PGridNumericEditorRow);
            if (e.Row.Properties.FieldName == "DefaultCompanyMax")
                SetUpInt(e.Row as PGridNumericEditorRow);
            if (e.Row.Properties.FieldName == "PosTimeoutSeconds")
                SetUpInt(e.Row as PGridNumericEditorRow);
            if (e.Row.Properties.FieldName == "NewCustomerARLimit")
                SetUpDollarFormat(e.Row as PGridNumericEditorRow);
            if (e.Row.Properties.FieldName == "DefaultCommissionRate")
                SetUpPercent(e.Row as PGridNumericEditorRow);

            // HideTextEditor shows only the button, so the long text is edited in a prompt.
            // DisableTextEditor on the next row still shows the text but does not allow typing
            // into it.
            if (e.Row.Properties.FieldName == "WorkOrderDisclaimer")
                SetupButtonEdit(e.Row as PGridTextEditorRow, TextEditStyles.HideTextEditor);
            if (e.Row.Properties.FieldName == "WOUserDefinedDetails")
                SetupButtonEdit(e.Row as PGridTextEditorRow, TextEditStyles.DisableTextEditor);


            // Both image rows go through SetUpPictureEdit, which registers the picture editor for
            // every Image-typed value in the grid.
            if (e.Row.Properties.FieldName == "CompanyLogoImage")
                SetUpPictureEdit(e.Row as PGridImageEditorRow);
            if (e.Row.Properties.FieldName == "CompanyReceiptLogo")
                SetUpPictureEdit(e.Row as PGridImageEditorRow);


            // The exact name matches a top-level "Percent" property, while the
            // EndsWith(".Percent") check below matches the Percent child of each price level.
            if (e.Row.Properties.FieldName == "Percent")
                SetUpPercent(e.Row as PGridNumericEditorRow);

            if (e.Row.Properties.FieldName == "SalesCustomerLayout")
                SetupButtonEdit(e.Row as PGridTextEditorRow, TextEditStyles.HideTextEditor);
            if (e.Row.Properties.FieldName == "SOCustomerLayout")
                SetupButtonEdit(e.Row as PGridTextEditorRow, TextEditStyles.HideTextEditor);
            if (e.Row.Properties.FieldName.EndsWith(".Percent"))
                SetUpPercent(e.Row as PGridNumericEditorRow);
            // The RoundUpTo child of each price level gets a currency spin editor capped at 0.99.
            if (e.Row.Properties.FieldName.EndsWith(".RoundUpTo"))
                SetUpDollarFormat_restricted(e.Row as PGridNumericEditorRow);

            // A trailer's text is edited through MemoEditPrompt. RiButtonEdit_ButtonClick
            // recognizes it by the descriptor name "DocTrailer", which all trailer rows share.
            if (e.Row.Properties.FieldName.StartsWith("unbound") && e.Row.Properties.FieldName.EndsWith("_Prop.DocTrailer"))
            {
                SetupButtonEdit(e.Row as PGridTextEditorRow, TextEditStyles.HideTextEditor);
            }

            if (e.Row.Properties.FieldName.StartsWith("unbound") && e.Row.Properties.FieldName.EndsWith("_Prop.TransactionType"))
            {
                SetupButtonEdit(e.Row as PGridTextEditorRow, TextEditStyles.HideTextEditor);
            }
        }

        /// <summary>
        /// Gives an image row a height of 150 and a black cell border. It builds a picture editor
        /// with two context buttons that start hidden: Add, which runs UploadImage_Click, and
        /// Remove, which runs RemovePictureButton1_Click. Because the editor is registered in
        /// DefaultEditors by type, it applies to all Image values in the grid rather than only to
        /// the row passed in.
        /// </summary>
        private void SetUpPictureEdit(PGridImageEditorRow row)
        {
            row.Height = 150;

            row.AppearanceCell.BorderColor = Color.Black;
            RepositoryItemPictureEdit pictureEditor = new RepositoryItemPictureEdit();
            DevExpress.Utils.ContextButton contextButtonAdd = new DevExpress.Utils.ContextButton();
            contextButtonAdd.Caption = "Add";
            contextButtonAdd.Name = "AddImage";
            contextButtonAdd.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            contextButtonAdd.ImageOptionsCollection.ItemNormal.Image = HeadOffice2_5.Properties.Resources.Add_Small;
            contextButtonAdd.Click += UploadImage_Click;
            pictureEditor.ContextButtons.Add(contextButtonAdd);

            DevExpress.Utils.ContextButton contextButtonDelete = new DevExpress.Utils.ContextButton();
            contextButtonDelete.Caption = "Remove";
            contextButtonDelete.Name = "Remove";
            contextButtonDelete.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            contextButtonDelete.ImageOptionsCollection.ItemNormal.Image = HeadOffice2_5.Properties.Resources.error_small;
            contextButtonDelete.Click += RemovePictureButton1_Click;
            pictureEditor.ContextButtons.Add(contextButtonDelete);


            propertyGridBehavior.DefaultEditors.Add(typeof(Image), pictureEditor);
        }

        /// <summary>
        /// Works out which logo row is focused from its descriptor name, marks that view model for
        /// deletion and clears the image. On save, btnSaveChanges_Click then deletes the stored
        /// image instead of saving it, and UpdateCompanySettings writes a null image id. When there
        /// is no view model, no image was ever loaded, and nothing changes.
        /// </summary>
        private void RemovePictureButton1_Click(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            BaseRow activeRow = propertyGridBehavior.FocusedRow;
            PropertyDescriptor prdesc = propertyGridBehavior.GetPropertyDescriptor(activeRow);
            string propName = prdesc.Name;
            if (propName.Equals("CompanyLogoImage"))
            {
                if (_companyInfoProperties.CompanyLogoViewModel != null)
                {
                    _companyInfoProperties.CompanyLogoViewModel.MarkForDeletion = true;
                    _companyInfoProperties.CompanyLogoImage = null;
                }
            }
            if (propName.Equals("CompanyReceiptLogo"))
            {
                if (_companyInfoProperties.CompanyReceiptLogoViewModel != null)
                {
                    _companyInfoProperties.CompanyReceiptLogoViewModel.MarkForDeletion = true;

                    _companyInfoProperties.CompanyReceiptLogo = null;
                }
            }

            // Reloads the grid from the object so the cleared image shows. The ReadOnly toggle
            // leaves the row editable, and Refresh repaints it.
            this.propertyGridBehavior.UpdateData();
            this.propertyGridBehavior.GetRowByFieldName(propName).Properties.ReadOnly = true;
            this.propertyGridBehavior.GetRowByFieldName(propName).Properties.ReadOnly = false;
            this.propertyGridBehavior.Refresh();
        }

        /// <summary>
        /// Takes the logo and receipt logo view models from the ImageUtils singleton and copies
        /// their images into the grid object. When a view model is null, the matching image is null
        /// too. It is called from DoWork.
        /// </summary>
        public void LoadImages()
        {
            _companyInfoProperties.CompanyLogoViewModel = ImageUtils.Instance.CompanyLogoViewModel;
            _companyInfoProperties.CompanyLogoImage = _companyInfoProperties.CompanyLogoViewModel?.Image;
            _companyInfoProperties.CompanyReceiptLogoViewModel = ImageUtils.Instance.ReceiptLogoViewModel;
            _companyInfoProperties.CompanyReceiptLogo = _companyInfoProperties.CompanyReceiptLogoViewModel?.Image;

        }

        /// <summary>
        /// Downloads an image. EnsureSuccessStatusCode throws on a non-success status. The body is
        /// copied into a MemoryStream whose position is reset to 0, because Image.FromStream reads
        /// from the current position. The MemoryStream is left open because an Image created from a
        /// stream needs that stream for as long as the image is used.
        /// </summary>
        public async Task<Image> LoadImageFromUrlAsync(string url)
        {
            using (var http = new HttpClient())
            {
                var resp = await http.GetAsync(url);
                resp.EnsureSuccessStatusCode();

                using (var stream = await resp.Content.ReadAsStreamAsync())
                {
                    var ms = new MemoryStream();
                    await stream.CopyToAsync(ms);
                    ms.Position = 0;
                    return Image.FromStream(ms);
                }
            }
        }




        /// <summary>
        /// The Add context button handler. It asks for a file for whichever logo row is focused,
        /// stores the resulting view model and image in the grid object, and refreshes the row the
        /// same way as RemovePictureButton1_Click. Any failure is logged and the grid keeps its
        /// previous values.
        /// </summary>
        private void UploadImage_Click(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            try
            {
                BaseRow activeRow = propertyGridBehavior.FocusedRow;
                PropertyDescriptor prdesc = propertyGridBehavior.GetPropertyDescriptor(activeRow);
                string propName = prdesc.Name;
                if (propName.Equals("CompanyLogoImage"))
                {
                    // LoadImageFromFile hands back the same view model when the user cancels or
                    // the file cannot be read, so the existing logo stays.
                    _companyInfoProperties.CompanyLogoViewModel = LoadImageFromFile(_companyInfoProperties.CompanyLogoViewModel, "Company Logo");
                    _companyInfoProperties.CompanyLogoImage = _companyInfoProperties.CompanyLogoViewModel?.Image;
                }
                if (propName.Equals("CompanyReceiptLogo"))
                {
                    _companyInfoProperties.CompanyReceiptLogoViewModel = LoadImageFromFile(_companyInfoProperties.CompanyReceiptLogoViewModel, "Company Logo");
                    _companyInfoProperties.CompanyReceiptLogo = _companyInfoProperties.CompanyReceiptLogoViewModel?.Image;
                }

                this.propertyGridBehavior.UpdateData();
                this.propertyGridBehavior.GetRowByFieldName(propName).Properties.ReadOnly = true;
                this.propertyGridBehavior.GetRowByFieldName(propName).Properties.ReadOnly = false;
                this.propertyGridBehavior.Refresh();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Lets the user pick an image file and loads it into the view model. The passed view model
        /// comes back unchanged when the dialog is cancelled, the file is missing or the image
        /// fails to load. When no view model exists yet, a new RtImage entity and view model named
        /// imageName are created and added to ImageUtils.Instance.RtImages before the bitmap is
        /// loaded into it.
        /// </summary>
        private RtImageViewModel LoadImageFromFile(RtImageViewModel vm, string imageName)
        {
            RtImageViewModel viewModel = vm;
            try
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png, *.bmp, *.gif) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png; *.bmp; *.gif";
                    dialog.Title = "Please select an image file to load.";
                    dialog.InitialDirectory = @"C:\";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        var imagePath = dialog.FileName;
                        if (File.Exists(imagePath))
                        {
                            Image img = null;
                            try
                            {
                                // Image.FromFile raises OutOfMemoryException for files GDI+ cannot
                                // decode, so the message check below also fires for damaged or
                                // non-image files, not only for low memory.
                                img = Image.FromFile(imagePath);
                            }
                            catch (Exception ex)
                            {
                                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                                if (ex.Message.Contains("Out of memory"))
                                {
                                    XtraMessageBox.Show("Could not load image. Out of Memory Exception encounterd.");
                                }
                                return viewModel;
                            }

                            // Only the first upload for a logo creates an entity. Later uploads
                            // reuse the existing view model and replace its image data.
                            if (viewModel == null)
                            {
                                RtImage Entity = RtImage.Create(GlobalPM.Instance.PersistenceManager, 
                                    LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                viewModel = new EntityServices.ViewModels.RtImageViewModel(Entity);
                                viewModel.ImageName = imageName;
                                ImageUtils.Instance.RtImages.Add(viewModel);
                            }

                            viewModel.LoadImageData(img);
                          
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return viewModel;
        }

        /// <summary>
        /// Lets the user pick a PNG or JPEG file and uploads it under a key made from the company
        /// code, the image name and the extension joined by underscores. For example, company "C1",
        /// name "Logo" and "photo.png" give "C1_Logo_.png". The extension keeps its dot, so the
        /// underscore sits before it. It returns the URL, or an empty string on cancel, a missing
        /// file, a blank URL or a failure, which is written to the console instead of the log.
        /// </summary>
        private async Task<string> UploadImageToAWS(string imageName)
        {
            string image = string.Empty;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
                dialog.Title = "Please select an image file to upload.";
                dialog.InitialDirectory = @"C:\";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var imagePath = dialog.FileName;
                    var s3Key = String.Join("_", GlobalPM.Instance.CompanyCode, imageName, Path.GetExtension(imagePath));
                    if (File.Exists(imagePath))
                    {
                        Image img = Image.FromFile(imagePath);
                        // The bucket name and credentials all come from GlobalPM.BuildS3Settings.
                        AWSS3 awsSettings = GlobalPM.Instance.BuildS3Settings();
                        try
                        {
                            var imageUrl = await AWSImageTools.UploadLogo(GlobalPM.Instance.PersistenceManager, 
                                GlobalPM.Instance.CompanyCode, imagePath, s3Key, AWSImageTools.NewClient(awsSettings.AccessKey, awsSettings.SecretAccessKey), 
                                awsSettings.S3BucketName,
                                LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            if (!string.IsNullOrWhiteSpace(imageUrl))
                            {
                                image = imageUrl;
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.Write(ex.Message);
                        }
                    }
                }
            }

            return image;
        }
        /// <summary>
        /// Each row gets its own button editor with the style passed in. All of them share
        /// RiButtonEdit_ButtonClick, which tells them apart by the focused row, not by the sender.
        /// </summary>
        private void SetupButtonEdit(PGridTextEditorRow row, TextEditStyles editStyle)
        {
            RepositoryItemButtonEdit rep = new RepositoryItemButtonEdit();
            rep.TextEditStyle = editStyle;
            rep.ButtonClick += RiButtonEdit_ButtonClick;
            row.Properties.RowEdit = rep;
        }

        /// <summary>
        /// Dispatches on the focused row's descriptor name. Rich text and memo prompts edit the
        /// work order details and disclaimer and write straight into the grid object. For a
        /// trailer, only the open editor's text is replaced. The two layout entries open dialogs on
        /// the customer info configs and available fields, and their result is not read here. A
        /// cancelled prompt leaves every value as it was.
        /// </summary>
        private void RiButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            BaseRow activeRow = propertyGridBehavior.FocusedRow;
            PropertyDescriptor prdesc = propertyGridBehavior.GetPropertyDescriptor(activeRow);
            string propName = prdesc.Name;
            if (propName.Equals("WOUserDefinedDetails"))
            {
                using (RichTextEditPrompt inputPrompt = new RichTextEditPrompt(propName, _companyInfoProperties.WOUserDefinedDetails))
                {
                    if (inputPrompt.ShowDialog() == DialogResult.OK)
                    {
                        _companyInfoProperties.WOUserDefinedDetails = inputPrompt.ResultingValue;
                        propertyGridBehavior.Refresh();
                    }
                }
            }
            else if (propName.Equals("WorkOrderDisclaimer"))
            {
                using (MemoEditPrompt inputPrompt = new MemoEditPrompt(propName, _companyInfoProperties.WorkOrderDisclaimer))
                {
                    if (inputPrompt.ShowDialog() == DialogResult.OK)
                    {
                        // The value is written to both the object and the open editor. Otherwise
                        // the active editor would keep showing the old text until focus moved.
                        _companyInfoProperties.WorkOrderDisclaimer = inputPrompt.ResultingValue;
                        propertyGridBehavior.RefreshAllProperties();
                        ((ButtonEdit)sender).Text = _companyInfoProperties.WorkOrderDisclaimer;
                    }
                }
            }
            else if (propName.Equals("DocTrailer"))
            {
                using (MemoEditPrompt inputPrompt = new MemoEditPrompt(propName, ((ButtonEdit)sender).Text))
                {
                    if (inputPrompt.ShowDialog() == DialogResult.OK)
                    {

                        ((ButtonEdit)sender).Text = inputPrompt.ResultingValue;


                    }
                }
            }
            else if (propName.Equals("SalesCustomerLayout"))
            {
                // The dialog receives a List copy of the available fields. _availableFields may be
                // null if DoWork stopped before BuildAvailableFields ran.
                using (EditCustomerInfoLayout layoutForm = new EditCustomerInfoLayout(this._customerInfoConfig, this._availableFields?.ToList()))
                {
                    layoutForm.ShowDialog();
                }
            }
            else if (propName.Equals("SOCustomerLayout"))
            {
                using (EditSOCustomerInfoLayout layoutForm = new EditSOCustomerInfoLayout(this._so_CustomerInfoConfig, this._availableFields?.ToList()))
                {
                    layoutForm.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Sets only the display format, so the row keeps its default editor. With format C, a
        /// value of 25 shows as "$25.00" under an en-US culture.
        /// </summary>
        private void SetUpDollarFormat(PGridNumericEditorRow pGridNumericEditorRow)
        {

            pGridNumericEditorRow.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            pGridNumericEditorRow.Properties.DisplayFormat.FormatString = "C";
        }
        /// <summary>
        /// Replaces the editor with a currency spin edit that steps by 0.01 and stops at 0.99, so
        /// stepping up from 0.98 reaches 0.99 and goes no further. The repository item is also
        /// added to the grid's RepositoryItems.
        /// </summary>
        private void SetUpDollarFormat_restricted(PGridNumericEditorRow pGridNumericEditorRow)
        {
            RepositoryItemSpinEdit riSpinEdit = new RepositoryItemSpinEdit { IsFloatValue = true, UseMaskAsDisplayFormat = true, EditMask = "C", Increment = 0.01M, MaxValue = 0.99M };
            this.propertyGridBehavior.RepositoryItems.Add(riSpinEdit);
            pGridNumericEditorRow.Properties.RowEdit = riSpinEdit;

            pGridNumericEditorRow.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            pGridNumericEditorRow.Properties.DisplayFormat.FormatString = "C";
        }

        /// <summary>
        /// The "p" mask shows the stored fraction as a percentage, so 0.15 appears as 15 percent,
        /// and each spin step of 0.01 is one percentage point. The values stay fractions in the
        /// grid object, which is why UpdateCompanyInfo multiplies CashAdvantagePerc by 100.
        /// </summary>
        private void SetUpPercent(PGridNumericEditorRow pGridNumericEditorRow)
        {
            RepositoryItemSpinEdit riSpinEdit = new RepositoryItemSpinEdit { IsFloatValue = true, UseMaskAsDisplayFormat = true, EditMask = "p", Increment = 0.01M };
            this.propertyGridBehavior.RepositoryItems.Add(riSpinEdit);
            pGridNumericEditorRow.Properties.RowEdit = riSpinEdit;
        }

        /// <summary>
        /// A row that is not a numeric editor row arrives here as null from the as-cast and is
        /// ignored.
        /// </summary>
        private void SetUpInt(PGridNumericEditorRow pGridNumericEditorRow)
        {
            if (pGridNumericEditorRow == null) return;
            pGridNumericEditorRow.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            pGridNumericEditorRow.Properties.DisplayFormat.FormatString = "N0";
        }

        private void lookUpValue_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        private void lookUpEdit2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the first Shift4Setting for the company and copies it into the grid object. When
        /// there is none, _shift4Setting stays null and UpdateShift4Settings skips it on save. It
        /// runs in RunWorkerCompleted after the grid is bound, and the Refresh at the end of that
        /// handler shows the copied values.
        /// </summary>
        private void LoadShift4Settings()
        {
            try
            {

                using (Shift4SettingService service = new Shift4SettingService())
                {
                    Shift4SettingSearchDTO searchDTO = new Shift4SettingSearchDTO(GlobalPM.Instance.CompanyCode);
                    var settings = service.SearchBy(GlobalPM.Instance.PersistenceManager,
                        searchDTO,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                    if (settings != null && settings.Count() > 0)
                    {
                        _shift4Setting = settings.FirstOrDefault();
                        //load into the model...
                          _companyInfoProperties.SetShift4(_shift4Setting);
                    }
                }
               
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// On a modal form, setting DialogResult closes it. Entities are written from the grid
        /// object only in btnSaveChanges_Click, so cancelling leaves them as loaded, apart from the
        /// records that loading itself created and saved at once.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs on the worker thread and builds everything that needs no controls: the speed menu
        /// and cover letter lists, the grid object, the images, transaction types, trailers,
        /// customer layouts, available fields and work order print settings. Order matters:
        /// _companyInfoProperties must exist before LoadImages and LoadWorkOrderPrintSettings write
        /// into it, and LoadTransactionTypes must come before LoadDocTrailerTemplates. An exception
        /// here ends the work and arrives in RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            _speedMenuFilters = new List<FilterTypeBase>();
            // The "[NONE]" entry sits first, so the user can pick no speed menu. Its Id of -1
            // marks that choice.
            _speedMenuFilters.Add(new FilterTypeBase() { Id = -1, Name = "[NONE]" });
            using (SpeedMenuService service = new SpeedMenuService())
            {
                var searchDTO = new SpeedMenuSearchDTO();
                searchDTO.CompanyCode = GlobalPM.Instance.CompanyCode;
                // Inactive speed menus are left out of the choices.
                searchDTO.Inactive = false;
                var result = service.SearchBy(GlobalPM.Instance.PersistenceManager,
                    searchDTO,
                    LoggingService.Instance,
                    GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.ExCoreInfo.LoggingLevel)?.ToList();

                foreach (var speedMenu in result)
                {
                    _speedMenuFilters.Add(new FilterTypeBase() { Id = speedMenu.Id, Name = speedMenu.DisplayName });
                }
            }
            // ToList passes a copy, so later changes to _speedMenuFilters do not affect the list
            // the service holds.
            SpeedMenuFilterService.SetSpeedMenus(_speedMenuFilters.ToList());

            _poCoverLetters = new List<FilterTypeBase>();
            // The same Id -1 "[NONE]" entry heads the cover letter choices.
            _poCoverLetters.Add(new FilterTypeBase() { Id = -1, Name = "[NONE]" });
            using (ReportDefinitionService service = new ReportDefinitionService())
            {
                var searchDTO = new ReportDefinitionSearchDTO(string.Empty, GlobalPM.Instance.CompanyCode)
                {
                    ReportType = 3
                };
                var rtReports = service.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO, LoggingService.Instance,
                    GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                foreach (var report in rtReports)
                {
                    _poCoverLetters.Add(new FilterTypeBase() { Id = report.ReportId, Name = report.ReportName });
                }
            }
            POCoverLettersService.SetPOCoverLetters(_poCoverLetters);
            // The grid object starts from the current CompanyInfo and CompanySettings entities.
            // The loads below and in RunWorkerCompleted then add values that live in other
            // records.
            _companyInfoProperties = new CompanyInfoProperties(GlobalPM.Instance.CompanyInfo, GlobalPM.Instance.CompanySettings);

         

            LoadImages();
            LoadTransactionTypes();
            LoadDocTrailerTemplates();
            GetSOCustomerInfoConfiguration();
            GetCustomerInfoConfiguration();
            BuildAvailableFields();
            LoadWorkOrderPrintSettings();
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends. It returns early if the form was closed during
        /// loading, and on a load error it shows a message and stays on the loading page. Otherwise
        /// it binds the grid, and RetrieveFields triggers CustomPropertyDescriptors and
        /// CustomRowCreated. It then loads the customer id sequence, price levels, Shift4, labels
        /// and SMS synchronously. Last, it shows the settings page and refreshes, so values added
        /// after binding become visible.
        /// </summary>
        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (this.IsDisposed || this.Disposing)
                    return;

                if (e.Error != null)
                {
                    LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo);
                    XtraMessageBox.Show("Could not load company settings.");
                    return;
                }

                // Binding here, not in DoWork, keeps all control access on the UI thread. By this
                // point _docTrailerProps is complete, so the rows include every trailer.
                this.propertyGridBehavior.SelectedObject = _companyInfoProperties;
                this.propertyGridBehavior.RetrieveFields();
                this.propertyGridBehavior.RowHeaderWidth = 120;
                this.propertyGridBehavior.OptionsView.FixRowHeaderPanelWidth = true;
                // All rows start collapsed. Dependent rows therefore get their visibility when the
                // user expands a category, through propertyGridBehavior_RowChanged.
                this.propertyGridBehavior.CollapseAllRows();
                // if value is boolean, draw a check
                var riCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit { CheckStyle = ~CheckStyles.Radio };
                this.propertyGridBehavior.DefaultEditors.Add(typeof(bool), riCheck);
                _customerIdSequenceOrig = EntityTools.GetCurrentCustomerSequenceNumber(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                _companyInfoProperties.SetNextCustomerId(_customerIdSequenceOrig);
                // Price level labels and formulas must be in place before LoadCompanyLabels and
                // SetPriceLevels read them a few lines below.
                FetchOrCreatePriceLevelLabels();
                FetchPriceLevelFormulas();
                _companyInfoProperties.SetPriceLevels(_priceLevelFormulas);
                LoadShift4Settings();
                LoadCompanyLabels();
                LoadSmsConfigSettings();
                // tcMain hides its tab headers, so these two lines are how the form moves from the
                // progress panel to the settings page.
                tcMain.SelectedTabPage = tabPageBehavior;
                tabPageLoading.PageVisible = false;
                propertyGridBehavior.Refresh();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// After an edit, re-evaluates the rows that depend on the edited switch. The property name
        /// comes from the focused row, which is the row just edited. For example, setting
        /// UseSOMinDeposit to false hides SOMinDeposit, and turning it back on shows it again.
        /// Failures are logged and the value edit itself stays in place.
        /// </summary>
        private void propertyGridBehavior_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                //handle sms tab
                BaseRow activeRow = propertyGridBehavior.FocusedRow;
                PropertyDescriptor prdesc = propertyGridBehavior.GetPropertyDescriptor(activeRow);
                string propName = prdesc.Name;

                if (propName.Equals("SMSProvider"))
                {
                    SetVisibilityOnSMS();
                }


                if (propName.Equals("UseSOMinDeposit"))
                {
                    SetSOMinDepositVisibility();
                }

                if (propName.Equals("UseAstroLoyalty"))
                {
                    SetAstroPopsVisibility();
                }

                if (propName.Equals("CashAdvantageEnabled"))
                {
                    SetCashAdvPropsVisibility();
                }
                if (propName.Equals("UseGoogleAddressAPI"))
                {
                    SetGooglePopsVisibility();
                }
                if (propName.Equals("InvUseNaturalSort"))
                {
                    SetNaturalSortPropsVisibility();
                }
                if (propName.Equals("UsePosTimeout"))
                {
                    SetPOSTimeoutPropsVisibility();
                }

                if (propName.Equals("NewCustomerAREnabled"))
                {
                    SetNewCustomerARPropsVisibility();
                }
                if (propName.Equals("AllowRtLoyalty"))
                {
                    SetRTLoyaltyPropsVisibility();
                }
                if (propName.Equals("ZoutShowDepartments"))
                {
                    SetZoutPropsVisibility();
                }

                if (propName.Equals("EnforceReturnElligibleDays"))
                {
                    SetReturnPropsVisibility();
                }


            }
            catch(Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

        }

   


        /// <summary>
        /// Shows SOMinDeposit only while UseSOMinDeposit is true. The other visibility methods
        /// below follow the same pattern for their own switch and rows.
        /// </summary>
        private void SetSOMinDepositVisibility()
        {
            propertyGridBehavior.GetRowByFieldName("SOMinDeposit").Visible = _companyInfoProperties.UseSOMinDeposit;

        }
        private void SetAstroPopsVisibility()
        {
            propertyGridBehavior.GetRowByFieldName("AstroAPIPassword").Visible = _companyInfoProperties.UseAstroLoyalty;
            propertyGridBehavior.GetRowByFieldName("AstroAPIUsername").Visible = _companyInfoProperties.UseAstroLoyalty;
        }
        private void SetGooglePopsVisibility()
        {
            
            propertyGridBehavior.GetRowByFieldName("GoogleAPIKey").Visible = _companyInfoProperties.UseGoogleAddressAPI;
        }

        private void SetNaturalSortPropsVisibility()
        {
            // Both natural sort options depend on InvUseNaturalSort alone.
            propertyGridBehavior.GetRowByFieldName("UseNaturalSortForSku").Visible = _companyInfoProperties.InvUseNaturalSort;
            propertyGridBehavior.GetRowByFieldName("UseNaturalSortForSkuExt").Visible = _companyInfoProperties.InvUseNaturalSort;
        }
        private void SetPOSTimeoutPropsVisibility()
        {
            propertyGridBehavior.GetRowByFieldName("PosTimeoutSeconds").Visible = _companyInfoProperties.UsePosTimeout;
        }
        private void SetCashAdvPropsVisibility()
        {
            propertyGridBehavior.GetRowByFieldName("CashAdvantagePerc").Visible = _companyInfoProperties.CashAdvantageEnabled;

        }
        private void SetNewCustomerARPropsVisibility()
        {
            propertyGridBehavior.GetRowByFieldName("NewCustomerARLimit").Visible = _companyInfoProperties.NewCustomerAREnabled;
        }

        private void SetRTLoyaltyPropsVisibility()
        {
            propertyGridBehavior.GetRowByFieldName("RtLoyaltyPointThreshhold").Visible = _companyInfoProperties.AllowRtLoyalty;
            propertyGridBehavior.GetRowByFieldName("LoyaltyPointsDollarValue").Visible = _companyInfoProperties.AllowRtLoyalty;
            propertyGridBehavior.GetRowByFieldName("RtLoyaltyPointThreshhold").Visible = _companyInfoProperties.AllowRtLoyalty;
        }

        private void SetZoutPropsVisibility()
        {
            propertyGridBehavior.GetRowByFieldName("ZoutDepartmentLimit").Visible = _companyInfoProperties.ZoutShowDepartments;
        }

        /// <summary>
        /// Shows the credential rows that belong to the chosen provider. Twilio shows the account
        /// SID, auth token and from phone number. Voyant shows the account SID, client id and
        /// client secret. Any other value shows none of the five. When the provider name does not
        /// parse, TryParse leaves the enum's default value, which is then handled by whichever case
        /// matches it or by default.
        /// </summary>
        private void SetVisibilityOnSMS()
        {
            _ = Enum.TryParse(_companyInfoProperties.SMSProvider.Name, out SmsProviderEnum smsProviderType);
            switch (smsProviderType)
            {
                case SmsProviderEnum.None:
                default:

                    propertyGridBehavior.GetRowByFieldName("SMSAccountSID").Visible = false;
                    propertyGridBehavior.GetRowByFieldName("SMSAuthToken").Visible = false;
                    propertyGridBehavior.GetRowByFieldName("SMSFromPhoneNumber").Visible = false;
                    propertyGridBehavior.GetRowByFieldName("SMSClientId").Visible = false;
                    propertyGridBehavior.GetRowByFieldName("ClientSecret").Visible = false;
                    break;
                case SmsProviderEnum.Twilio:
                    propertyGridBehavior.GetRowByFieldName("SMSAccountSID").Visible = true;
                    propertyGridBehavior.GetRowByFieldName("SMSAuthToken").Visible = true;
                    propertyGridBehavior.GetRowByFieldName("SMSFromPhoneNumber").Visible = true;
                    propertyGridBehavior.GetRowByFieldName("SMSClientId").Visible = false;
                    propertyGridBehavior.GetRowByFieldName("ClientSecret").Visible = false;
                    break;
                case SmsProviderEnum.Voyant:
                    propertyGridBehavior.GetRowByFieldName("SMSAccountSID").Visible = true;
                    propertyGridBehavior.GetRowByFieldName("SMSAuthToken").Visible = false;
                    propertyGridBehavior.GetRowByFieldName("SMSFromPhoneNumber").Visible = false;
                    propertyGridBehavior.GetRowByFieldName("SMSClientId").Visible = true;
                    propertyGridBehavior.GetRowByFieldName("ClientSecret").Visible = true;
                    break;
            }
        }

        private void SetReturnPropsVisibility()
        {
            propertyGridBehavior.GetRowByFieldName("ReturnElligibleDays").Visible = _companyInfoProperties.EnforceReturnElligibleDays;

        }
        /// <summary>
        /// Finds the company's CustomerInfoConfiguration or creates a new one. The created one is
        /// not saved by this form's save routine. It is only handed to EditCustomerInfoLayout. On
        /// failure the field keeps its previous value, which is null on first load.
        /// </summary>
        public void GetCustomerInfoConfiguration()
        {
            GlobalPM gpm = GlobalPM.Instance;
            try
            {
                RdbQuery query = new RdbQuery(typeof(CustomerInfoConfiguration));
                query.AddClause(CustomerInfoConfigurationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                var customerInfoConfigs = GlobalPM.Instance.GetEntities<CustomerInfoConfiguration>(query);
                if (customerInfoConfigs != null && customerInfoConfigs.Count() > 0)
                {
                    // When several configurations exist, the first one is used.
                    _customerInfoConfig = customerInfoConfigs?.FirstOrDefault();
                }
                else
                {
                    _customerInfoConfig = CustomerInfoConfiguration.Create(
                        gpm.PersistenceManager,
                        gpm.GetQueryStrategy(),
                        gpm.CompanyCode);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, gpm.ExCoreInfo, true);
            }
        }

        /// <summary>
        /// The sales order version of GetCustomerInfoConfiguration. It fills _so_CustomerInfoConfig
        /// for EditSOCustomerInfoLayout the same way.
        /// </summary>
        public void GetSOCustomerInfoConfiguration()
        {
            GlobalPM gpm = GlobalPM.Instance;
            try
            {
                RdbQuery query = new RdbQuery(typeof(SO_CustomerInfoConfig));
                query.AddClause(SO_CustomerInfoConfigDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                var customerInfoConfigs = GlobalPM.Instance.GetEntities<SO_CustomerInfoConfig>(query);
                if (customerInfoConfigs != null && customerInfoConfigs.Count() > 0)
                {
                    _so_CustomerInfoConfig = customerInfoConfigs?.FirstOrDefault();
                }
                else
                {
                    _so_CustomerInfoConfig = SO_CustomerInfoConfig.Create(
                        gpm.PersistenceManager,
                        gpm.CompanyCode);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, gpm.ExCoreInfo, true);
            }
        }

        /// <summary>
        /// Builds the fixed list of customer fields offered to the layout dialogs. Each entry pairs
        /// an explicit id with the enum member's name. For example, id 1 is paired with
        /// "FirstName", and EmailOptIn comes first with id 18. The ids are written out here rather
        /// than taken from the enum values, so reordering the Add calls changes only the list
        /// order.
        /// </summary>
        private void BuildAvailableFields()
        {
            _availableFields = new ObservableCollection<GeneralLookupViewModel>();
            _availableFields.Add(new GeneralLookupViewModel(18, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.EmailOptIn)));
            _availableFields.Add(new GeneralLookupViewModel(1, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.FirstName)));
            _availableFields.Add(new GeneralLookupViewModel(2, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.LastName)));
            _availableFields.Add(new GeneralLookupViewModel(3, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.Phone)));
            _availableFields.Add(new GeneralLookupViewModel(4, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.Secondary_Phone)));
            _availableFields.Add(new GeneralLookupViewModel(5, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.Company_Name)));
            _availableFields.Add(new GeneralLookupViewModel(6, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.Barcode)));
            _availableFields.Add(new GeneralLookupViewModel(7, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.Price_Level)));
            _availableFields.Add(new GeneralLookupViewModel(8, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.Email)));
            _availableFields.Add(new GeneralLookupViewModel(9, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.Address_City)));
            _availableFields.Add(new GeneralLookupViewModel(10, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.Address_Line_1)));
            _availableFields.Add(new GeneralLookupViewModel(11, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.Address_Line_2)));
            _availableFields.Add(new GeneralLookupViewModel(12, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.Address_State)));
            _availableFields.Add(new GeneralLookupViewModel(13, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.Address_Zip)));
            _availableFields.Add(new GeneralLookupViewModel(14, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.Resale_Certificate)));
            _availableFields.Add(new GeneralLookupViewModel(15, Enum.GetName(typeof(AvailableCustomerFieldEnums), AvailableCustomerFieldEnums.Emergency_Contact)));
        }

        /// <summary>
        /// When a category is expanded, re-applies the visibility rules for the rows inside it. All
        /// rows are collapsed after loading, so this is where hidden dependents first get their
        /// state. Captions must match the category names exactly. For example, expanding "Misc"
        /// updates both the cash advantage and natural sort rows.
        /// </summary>
        private void propertyGridBehavior_RowChanged(object sender, DevExpress.XtraVerticalGrid.Events.RowChangedEventArgs e)
        {
            if (e.ChangeType == RowChangeTypeEnum.ChildrenExpanded && e.Row.Expanded == true)
            {
                //sms tab
                if (e.Row.Properties.Caption == "SMS")
                {
                    SetVisibilityOnSMS();
                }
                if (e.Row.Properties.Caption == "Sales Order")
                {
                    SetSOMinDepositVisibility();
                }
                if (e.Row.Properties.Caption == "Zout")
                {
                    SetZoutPropsVisibility();
                }
                if (e.Row.Properties.Caption == "Astro Loyalty")
                {
                    SetAstroPopsVisibility();
                }
                
                if (e.Row.Properties.Caption == "Misc")
                {
                    SetCashAdvPropsVisibility();

                    SetNaturalSortPropsVisibility();
                }

                if (e.Row.Properties.Caption == "Google Address")
                {
                    SetGooglePopsVisibility();
                }
                if (e.Row.Properties.Caption == "POS Timeout")
                {
                    SetPOSTimeoutPropsVisibility();
                }


                if (e.Row.Properties.Caption == "Realtime Loyalty")
                {
                    SetRTLoyaltyPropsVisibility();
                }

                if (e.Row.Properties.Caption == "Return")
                {
                    SetReturnPropsVisibility();
                }
            }

        }

        /// <summary>
        /// Appends the unbound document trailer descriptors to the properties of the bound object
        /// only. Nested objects raise this event with their own Source and are left unchanged. For
        /// example, 40 ordinary properties plus 3 trailers give a collection of 43.
        /// </summary>
        private void propertyGridBehavior_CustomPropertyDescriptors(object sender, CustomPropertyDescriptorsEventArgs e)
        {

            if ((sender as PropertyGridControl).SelectedObject == e.Source)
            {
                PropertyDescriptorCollection props = e.Properties;
                ArrayList list = new ArrayList(props);
                if (_docTrailerProps != null)
                {
                    list.AddRange(_docTrailerProps);
                }
                // The combined list is copied into a typed array because
                // PropertyDescriptorCollection is built from a PropertyDescriptor array.
                PropertyDescriptor[] propDesc = new PropertyDescriptor[list.Count];
                list.ToArray().CopyTo(propDesc, 0);
                e.Properties = new PropertyDescriptorCollection(propDesc);
            }

        }

        /// <summary>
        /// Copies the grid object onto each entity through the Update methods, collects only the
        /// entities whose row state is Added or Modified, and saves them in a single
        /// SaveEntitesSafely call. The button is disabled first so a second click cannot start
        /// another save. An exception re-enables the button and keeps the form open. A completed
        /// pass closes the form with OK, including after the "Issue Saving!" message.
        /// </summary>
        private void btnSaveChanges_Click(object sender, EventArgs e)
        {

            try
            {
                btnSaveChanges.Enabled = false;
                EntityList<Entity> entities = new EntityList<Entity>();
                // UpdateCompanyInfo assigns every field. The row state check below then decides
                // whether the entity is sent.
                var ci = UpdateCompanyInfo();
                if (ci.RowState == DataRowState.Modified || ci.RowState == DataRowState.Added)
                {
                    entities.Add(ci);
                }

                if (_companyInfoProperties.CompanyLogoViewModel != null)
                {
                    // A logo marked for deletion is deleted only when its entity is valid.
                    // Otherwise the view model is written to its entity, and a real entity joins
                    // the save.
                    if (_companyInfoProperties.CompanyLogoViewModel.MarkForDeletion && _companyInfoProperties.CompanyLogoViewModel.EntityIsValid)
                    {
                        ImageUtils.Instance.DeleteRtImage(GlobalPM.Instance.PersistenceManager, _companyInfoProperties.CompanyLogoViewModel.Entity);
                    }
                    else
                    {
                        var entity = _companyInfoProperties.CompanyLogoViewModel?.SaveToEntity();
                        if (entity != null && !entity.IsNullEntity)
                        {
                            entities.Add(entity);
                        }
                    }
                }

                if (_companyInfoProperties.CompanyReceiptLogoViewModel != null)
                {
                    if (_companyInfoProperties.CompanyReceiptLogoViewModel.MarkForDeletion && _companyInfoProperties.CompanyReceiptLogoViewModel.EntityIsValid)
                    {
                        ImageUtils.Instance.DeleteRtImage(GlobalPM.Instance.PersistenceManager, _companyInfoProperties.CompanyReceiptLogoViewModel.Entity);
                    }
                    else
                    {
                        var entity = _companyInfoProperties.CompanyReceiptLogoViewModel?.SaveToEntity();
                        if (entity != null && !entity.IsNullEntity)
                        {
                            entities.Add(entity);
                        }
                    }
                }

                // The logo image ids are read from the view models inside UpdateCompanySettings. A
                // logo marked for deletion passes no id here.
                var cs = UpdateCompanySettings();
                // This must run after the logo handling above, because UpdateCompanySettings reads
                // MarkForDeletion and the entity ids from the same view models.
                if (cs.RowState == DataRowState.Modified || cs.RowState == DataRowState.Added)
                {
                    entities.Add(cs);
                }
                var cl = UpdateCompanyLabels();
                if (cl.RowState == DataRowState.Modified || cl.RowState == DataRowState.Added)
                {
                    entities.Add(cl);
                }

                var plabels = UpdatePriceLevelLabels();
                if (plabels.RowState == DataRowState.Modified || plabels.RowState == DataRowState.Added)
                {
                    entities.Add(plabels);
                }
                var levels = UpdatePriceLevels();
                // UpdatePriceLevels returns every level it found, changed or not, so the unchanged
                // ones are filtered out here.
                foreach (var level in levels)
                {
                    if (level.RowState == DataRowState.Modified || level.RowState == DataRowState.Added)
                    {
                        entities.Add(level);
                    }

                }
                var sms = UpdateSMSConfig();
                // Both helpers return null when no record was loaded, so the null check comes
                // first.
                if (sms != null && (sms.RowState == DataRowState.Modified || sms.RowState == DataRowState.Added))
                {
                    entities.Add(sms);
                }

                var shiftSettings = UpdateShift4Settings();
                if (shiftSettings != null && (shiftSettings.RowState == DataRowState.Modified || shiftSettings.RowState == DataRowState.Added))
                {
                    entities.Add(shiftSettings);
                }
                // The sequence is assigned directly, without an Update method. The record is sent
                // only if that assignment left it Modified.
                _customerIdSequenceOrig.CustomerIdSequence = _companyInfoProperties.NextCustomerSequence;
                if (_customerIdSequenceOrig.RowState == DataRowState.Modified || _customerIdSequenceOrig.RowState == DataRowState.Added)
                {
                    entities.Add(_customerIdSequenceOrig);
                }

                var receiptLabels = UpdateReceiptLabels();
                // Each trailer row can contribute both its template and its transaction type.
                foreach (var docData in receiptLabels)
                {
                    if (docData.RowState == DataRowState.Modified || docData.RowState == DataRowState.Added)
                    {
                        entities.Add(docData);
                    }
                }

                this.UpdateWorkOrderPrintSettings();
                if ((_workOrderPrintSetting.RowState == DataRowState.Modified) || (_workOrderPrintSetting.RowState == DataRowState.Added))
                {
                    entities.Add(_workOrderPrintSetting);
                }

                // When nothing changed, no save call is made and the form still closes with OK.
                if (entities.Count() > 0)
                {

                    var saveResult = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // The dialog stays on its course to close with OK after this message. Nothing
                    // is retried.
                    if (saveResult?.SaveResult?.Ok != true)
                    {
                        XtraMessageBox.Show("Issue Saving!");
                    }
                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                btnSaveChanges.Enabled = true;
            }
        }

        /// <summary>
        /// If no SMS record was loaded, null is returned.
        /// </summary>
        private SmsConfig UpdateSMSConfig()
        {
            // Copies the six SMS fields from the grid object. The provider is stored by its lookup
            // Id. If one assignment throws, the earlier ones stay applied and the entity is still
            // returned.
            if (_smsConfig == null) return null;
            try
            {
                _smsConfig.FromPhoneNumber = _companyInfoProperties.SMSFromPhoneNumber;
                _smsConfig.ProviderId = (int)_companyInfoProperties.SMSProvider.Id;
                _smsConfig.AccountSID = _companyInfoProperties.SMSAccountSID;
                _smsConfig.AuthToken = _companyInfoProperties.SMSAuthToken;
                _smsConfig.ClientId = _companyInfoProperties.SMSClientId;
                _smsConfig.ClientSecret = _companyInfoProperties.ClientSecret;
            }
            catch (Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            return _smsConfig;
        }
        /// <summary>
        /// Looks up levels 1 to 5 in _priceLevelFormulas. For each one found, it writes the base
        /// field and operator Ids, the rounding switch, the round-to value and the percent
        /// modifier, then adds it to the result. Missing levels are skipped, so if only levels 1
        /// and 3 exist the list holds two formulas. On an exception, the formulas collected so far
        /// are returned.
        /// </summary>
        private List<PriceLevelFormula> UpdatePriceLevels()
        {
            var entities = new List<PriceLevelFormula>();
            try
            {
                var PL1 = _priceLevelFormulas.FirstOrDefault(i => i.PriceLevel == 1);
                var PL2 = _priceLevelFormulas.FirstOrDefault(i => i.PriceLevel == 2);
                var PL3 = _priceLevelFormulas.FirstOrDefault(i => i.PriceLevel == 3);
                var PL4 = _priceLevelFormulas.FirstOrDefault(i => i.PriceLevel == 4);
                var PL5 = _priceLevelFormulas.FirstOrDefault(i => i.PriceLevel == 5);

                if (PL1 != null && !PL1.IsNullEntity)
                {
                    PL1.BaseFieldEnum = (int)_companyInfoProperties.PriceLevel1.BaseField.Id;
                    PL1.Round = _companyInfoProperties.PriceLevel1.UseRoundUpTo;

                    PL1.RoundToNearest = _companyInfoProperties.PriceLevel1.RoundUpTo;


                    PL1.OperatorEnum = (int)_companyInfoProperties.PriceLevel1.Operator.Id;
                    PL1.PercentModifier = _companyInfoProperties.PriceLevel1.Percent;
                    entities.Add(PL1);
                }
                if (PL2 != null && !PL2.IsNullEntity)
                {
                    PL2.BaseFieldEnum = (int)_companyInfoProperties.PriceLevel2.BaseField.Id;
                    PL2.Round = _companyInfoProperties.PriceLevel2.UseRoundUpTo;
                    PL2.RoundToNearest = _companyInfoProperties.PriceLevel2.RoundUpTo;
                    PL2.OperatorEnum = (int)_companyInfoProperties.PriceLevel2.Operator.Id;
                    PL2.PercentModifier = _companyInfoProperties.PriceLevel2.Percent;
                    entities.Add(PL2);
                }
                if (PL3 != null && !PL3.IsNullEntity)
                {
                    PL3.BaseFieldEnum = (int)_companyInfoProperties.PriceLevel3.BaseField.Id;
                    PL3.Round = _companyInfoProperties.PriceLevel3.UseRoundUpTo;
                    PL3.RoundToNearest = _companyInfoProperties.PriceLevel3.RoundUpTo;
                    PL3.OperatorEnum = (int)_companyInfoProperties.PriceLevel3.Operator.Id;
                    PL3.PercentModifier = _companyInfoProperties.PriceLevel3.Percent;
                    entities.Add(PL3);
                }
                if (PL4 != null && !PL4.IsNullEntity)
                {
                    PL4.BaseFieldEnum = (int)_companyInfoProperties.PriceLevel4.BaseField.Id;
                    PL4.Round = _companyInfoProperties.PriceLevel4.UseRoundUpTo;
                    PL4.RoundToNearest = _companyInfoProperties.PriceLevel4.RoundUpTo;
                    PL4.OperatorEnum = (int)_companyInfoProperties.PriceLevel4.Operator.Id;
                    PL4.PercentModifier = _companyInfoProperties.PriceLevel4.Percent;
                    entities.Add(PL4);
                }
                if (PL5 != null && !PL5.IsNullEntity)
                {
                    PL5.BaseFieldEnum = (int)_companyInfoProperties.PriceLevel5.BaseField.Id;
                    PL5.Round = _companyInfoProperties.PriceLevel5.UseRoundUpTo;
                    PL5.RoundToNearest = _companyInfoProperties.PriceLevel5.RoundUpTo;
                    PL5.OperatorEnum = (int)_companyInfoProperties.PriceLevel5.Operator.Id;
                    PL5.PercentModifier = _companyInfoProperties.PriceLevel5.Percent;
                    entities.Add(PL5);
                }
            }
            catch (Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return entities;
        }

        /// <summary>
        /// Writes the grid's label texts and search show flags onto the shared CompanyLabel. That
        /// covers customer UDF labels and flags, product description and UDF labels and flags,
        /// serviced item labels, and header UDF labels and flags. The constructor guarantees the
        /// entity exists. On failure, the fields assigned before the error remain.
        /// </summary>
        private CompanyLabel UpdateCompanyLabels()
        {
            CompanyLabel companyLabel = GlobalPM.Instance.CompanyLabel;
            try
            {
                companyLabel.CustUdf1Label = _companyInfoProperties.CustomerLabelsProperties.CustomerLabelUDF1;
                companyLabel.CustUdf2Label = _companyInfoProperties.CustomerLabelsProperties.CustomerLabelUDF2;
                companyLabel.CustUdf3Label = _companyInfoProperties.CustomerLabelsProperties.CustomerLabelUDF3;
                companyLabel.CustUdf4Label = _companyInfoProperties.CustomerLabelsProperties.CustomerLabelUDF4;
                companyLabel.CustUdf5Label = _companyInfoProperties.CustomerLabelsProperties.CustomerLabelUDF5;
                companyLabel.CustUdf6Label = _companyInfoProperties.CustomerLabelsProperties.CustomerLabelUDF6;
                companyLabel.CustUdf7Label = _companyInfoProperties.CustomerLabelsProperties.CustomerLabelUDF7;
                companyLabel.CustUdf8Label = _companyInfoProperties.CustomerLabelsProperties.CustomerLabelUDF8;

                companyLabel.CustSearchShowUDF1 = _companyInfoProperties.CustomerLabelsProperties.ShowCustUDF1;
                companyLabel.CustSearchShowUDF2 = _companyInfoProperties.CustomerLabelsProperties.ShowCustUDF2;
                companyLabel.CustSearchShowUDF3 = _companyInfoProperties.CustomerLabelsProperties.ShowCustUDF3;
                companyLabel.CustSearchShowUDF4 = _companyInfoProperties.CustomerLabelsProperties.ShowCustUDF4;
                companyLabel.CustSearchShowUDF5 = _companyInfoProperties.CustomerLabelsProperties.ShowCustUDF5;
                companyLabel.CustSearchShowUDF6 = _companyInfoProperties.CustomerLabelsProperties.ShowCustUDF6;
                companyLabel.CustSearchShowUDF7 = _companyInfoProperties.CustomerLabelsProperties.ShowCustUDF7;
                companyLabel.CustSearchShowUDF8 = _companyInfoProperties.CustomerLabelsProperties.ShowCustUDF8;

                companyLabel.Description1Label = _companyInfoProperties.ProductDesc1Label;
                companyLabel.Description2Label = _companyInfoProperties.ProductDesc2Label;
                companyLabel.Description3Label = _companyInfoProperties.ProductDesc3Label;
                companyLabel.Description4Label = _companyInfoProperties.ProductDesc4Label;

                companyLabel.TaxLabel = _companyInfoProperties.TaxLabel;
                companyLabel.CatalogPriceLabel = _companyInfoProperties.CatalogPriceLabel;
                companyLabel.LastCostLabel = _companyInfoProperties.LastCostLabel;

                companyLabel.UDF1Label = _companyInfoProperties.ProductUDF1;
                companyLabel.UDF2Label = _companyInfoProperties.ProductUDF2;
                companyLabel.UDF3Label = _companyInfoProperties.ProductUDF3;
                companyLabel.UDF4Label = _companyInfoProperties.ProductUDF4;
                companyLabel.UDF5Label = _companyInfoProperties.ProductUDF5;
                companyLabel.UDF6Label = _companyInfoProperties.ProductUDF6;
                companyLabel.UDF7Label = _companyInfoProperties.ProductUDF7;
                companyLabel.UDF8Label = _companyInfoProperties.ProductUDF8;

                // The grid's ServicedItemDescLabel feeds the first serviced item description
                // label, and the numbered grid labels feed the second to fourth.
                companyLabel.ServicedItemDesc1Label = _companyInfoProperties.ServicedItemDescLabel;
                companyLabel.ServicedItemDesc2Label = _companyInfoProperties.ServicedItemDesc2Label;
                companyLabel.ServicedItemDesc3Label = _companyInfoProperties.ServicedItemDesc3Label;
                companyLabel.ServicedItemDesc4Label = _companyInfoProperties.ServicedItemDesc4Label;
                companyLabel.ProdSearchShowUDF1 = _companyInfoProperties.ProductSearchShowUDF1;
                companyLabel.ProdSearchShowUDF2 = _companyInfoProperties.ProductSearchShowUDF2;
                companyLabel.ProdSearchShowUDF3 = _companyInfoProperties.ProductSearchShowUDF3;
                companyLabel.ProdSearchShowUDF4 = _companyInfoProperties.ProductSearchShowUDF4;
                companyLabel.ProdSearchShowUDF5 = _companyInfoProperties.ProductSearchShowUDF5;
                companyLabel.ProdSearchShowUDF6 = _companyInfoProperties.ProductSearchShowUDF6;
                companyLabel.ProdSearchShowUDF7 = _companyInfoProperties.ProductSearchShowUDF7;
                companyLabel.ProdSearchShowUDF8 = _companyInfoProperties.ProductSearchShowUDF8;
                companyLabel.ProdSearchShowDesc2 = _companyInfoProperties.ProductSearchShowDesc2;
                companyLabel.ProdSearchShowDesc3 = _companyInfoProperties.ProductSearchShowDesc3;
                companyLabel.ProdSearchShowDesc4 = _companyInfoProperties.ProductSearchShowDesc4;
                companyLabel.HeaderUdf1Label = _companyInfoProperties.HeaderUDF1Label;
                companyLabel.HeaderUdf2Label = _companyInfoProperties.HeaderUDF2Label;
                companyLabel.HeaderUdf1Show = _companyInfoProperties.ShowHeaderUdf1;
                companyLabel.HeaderUdf2Show = _companyInfoProperties.ShowHeaderUdf2;

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return companyLabel;
        }

        /// <summary>
        /// Copies the five price level label texts back. The row was loaded or created during
        /// RunWorkerCompleted.
        /// </summary>
        private PriceLevelLabel UpdatePriceLevelLabels()
        {
            try
            {
                _priceLevelLabels.PL1Label = _companyInfoProperties.PriceLevel1Label;
                _priceLevelLabels.PL2Label = _companyInfoProperties.PriceLevel2Label;
                _priceLevelLabels.PL3Label = _companyInfoProperties.PriceLevel3Label;
                _priceLevelLabels.PL4Label = _companyInfoProperties.PriceLevel4Label;
                _priceLevelLabels.PL5Label = _companyInfoProperties.PriceLevel5Label;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return _priceLevelLabels;
        }
        /// <summary>
        /// Writes the grid values onto the shared CompanySettings. Lookup choices are stored by
        /// their Id cast to int, and a missing cart layout choice becomes 0. A logo marked for
        /// deletion stores a null image id even though its entity still has an Id. An unmarked logo
        /// stores its entity's Id, or null when there is no view model.
        /// </summary>
        private CompanySettings UpdateCompanySettings()
        {
            var cs = GlobalPM.Instance.CompanySettings;
            try
            {

                cs.TransactionAuditOption = (int)_companyInfoProperties.TransactionAuditOption.Id;
                cs.UseCustomerListPaged = _companyInfoProperties.UseCustomerListPaged;
                cs.UseProductCatalogPaged = _companyInfoProperties.UseProductCatalogPaged;
                cs.UseGoogleAddressAPI = _companyInfoProperties.UseGoogleAddressAPI;
                cs.GoogleAPIKey = _companyInfoProperties.GoogleAPIKey;
                cs.HideLoyaltyOnReceipt = _companyInfoProperties.HideLoyaltyOnReceipt;
                cs.HideStoreCreditOnReceipt = _companyInfoProperties.HideStoreCreditOnReceipt;

                cs.ConsolidateWOPrintout = _companyInfoProperties.ConsolidateWOPrintout;
                cs.ModernSORecallAllOpen = _companyInfoProperties.ModernSORecallAllOpen;
                cs.NewCustomerArEnabled = _companyInfoProperties.NewCustomerAREnabled;
                cs.NewCustomerArLimit = _companyInfoProperties.NewCustomerARLimit;
                cs.ShowARBalanceOnReceipt = _companyInfoProperties.ShowARBalanceOnReceipt;
                cs.SORequireShipTo = _companyInfoProperties.SORequireShipTo;
                cs.SOWithDepositPref = (int)_companyInfoProperties.SOWithDepositPref.Id;
                cs.EnableCommissions = _companyInfoProperties.EnableCommissions;
                cs.EnableNotifications = _companyInfoProperties.EnableNotifications;
                cs.EnablePriceLevels = _companyInfoProperties.EnablePriceLevels;
                cs.EnablePromotions = _companyInfoProperties.EnablePromotions;
                cs.EnableSoShipping = _companyInfoProperties.EnableSOShipping;
                cs.EnableSpiffs = _companyInfoProperties.EnableSpiffs;
                cs.EnableStorePrice = _companyInfoProperties.EnableStorePrice;
                cs.EnableTaxCatgExemptions = _companyInfoProperties.EnableTaxCatgExemptions;
                cs.SORequireShipTo = _companyInfoProperties.SORequireShipTo;
                cs.KioskCustomerSelfAddEnabled = _companyInfoProperties.Kiosk_CustomerSelfAddEnabled;
                cs.KioskShowDesc1 = _companyInfoProperties.Kiosk_ShowDesc1;
                cs.KioskShowDesc2 = _companyInfoProperties.Kiosk_ShowDesc2;
                cs.KioskShowDesc3 = _companyInfoProperties.Kiosk_ShowDesc3;
                cs.KioskShowDesc4 = _companyInfoProperties.Kiosk_ShowDesc4;
                cs.KioskShowUDF1 = _companyInfoProperties.Kiosk_ShowUDF1;
                cs.KioskShowUDF2 = _companyInfoProperties.Kiosk_ShowUDF2;
                cs.KioskShowUDF3 = _companyInfoProperties.Kiosk_ShowUDF3;
                cs.KioskShowUDF4 = _companyInfoProperties.Kiosk_ShowUDF4;
                cs.KioskShowUDF5 = _companyInfoProperties.Kiosk_ShowUDF5;
                cs.KioskShowUDF6 = _companyInfoProperties.Kiosk_ShowUDF6;
                cs.KioskShowUDF7 = _companyInfoProperties.Kiosk_ShowUDF7;
                cs.KioskShowUDF8 = _companyInfoProperties.Kiosk_ShowUDF8;
                cs.DiscountUI = (int)_companyInfoProperties.DiscountUI.Id;
                cs.WOUserDefinedDetails = _companyInfoProperties.WOUserDefinedDetails;
                cs.BarcodeCheckDigitRetry = _companyInfoProperties.BarcodeCheckDigitRetry;
                cs.CustomerRequiresFirstOrLast = _companyInfoProperties.CustomerRequiresFirstOrLast;
                cs.HideBarcodeOnReceipt = _companyInfoProperties.HideBarcodeOnReceipt;
                cs.EnableTimecardPrintout = _companyInfoProperties.EnableTimecardPrintout;
                cs.UseModernProductCreate = _companyInfoProperties.UseModernProductCreate;
                cs.CompanyLogoImageId = _companyInfoProperties.CompanyLogoViewModel?.MarkForDeletion == true ? null : _companyInfoProperties.CompanyLogoViewModel?.Entity?.Id;
                cs.ReceiptLogoImageId = _companyInfoProperties.CompanyReceiptLogoViewModel?.MarkForDeletion == true ? null : _companyInfoProperties.CompanyReceiptLogoViewModel?.Entity?.Id;
                cs.PageSizePOSProductList = _companyInfoProperties.PageSizePOSProductList;
                cs.ModernSoCompleteWarnPickedUp = _companyInfoProperties.ModernSOCompleteWarnPickedUp;
                cs.CartLayoutLevel = (int)(_companyInfoProperties.CartLayoutLevel?.Id ?? 0);
                cs.AllowShowPOSDashboard = _companyInfoProperties.AllowShowPOSDashboard;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return cs;
        }

        /// <summary>
        /// Writes the grid values onto the shared CompanyInfo. Lookup choices are stored by Id with
        /// a fallback when nothing is chosen: 2 for CostDecimalPlaces and 0 for the other int
        /// lookups. DefaultSpeedMenuId and PoCoverLetterDefId keep null when unset.
        /// </summary>
        private CompanyInfo UpdateCompanyInfo()
        {
            CompanyInfo ci = GlobalPM.Instance.CompanyInfo;
            try
            {
                ci.AllowPromotionsOnSalesOrders = _companyInfoProperties.AllowPromotionsOnSalesOrders;
                ci.AllowRtLoyalty = _companyInfoProperties.AllowRtLoyalty;
                ci.AstroAPIUsername = _companyInfoProperties.AstroAPIUsername;
                ci.AstroAPIPassword = _companyInfoProperties.AstroAPIPassword;
                ci.AutoCreatePOFromSO = _companyInfoProperties.AutoCreatePOFromSO;
                ci.BypassReturnReason = _companyInfoProperties.BypassReturnReason;
                ci.BypassVoidReason = _companyInfoProperties.BypassVoidReason;
                ci.CashAdvantageEnabled = _companyInfoProperties.CashAdvantageEnabled;
                // The grid holds a fraction, while the stored value is a percentage number. For
                // example, 0.035 entered as 3.5 percent is saved as 3.5.
                ci.CashAdvantagePerc = (_companyInfoProperties.CashAdvantagePerc * 100);
                ci.CompanyLogoImageUrl = _companyInfoProperties.CompanyLogoImageUrl;
                ci.CompanyReceiptLogoUrl = _companyInfoProperties.CompanyReceiptLogoUrl;
                ci.ConsolidateCart = _companyInfoProperties.ConsolidateCart;
                ci.CostDecimalPlaces = (int)(_companyInfoProperties.CostDecimalPlaces?.Id ?? 2);
                ci.CustomLayoutLevel = (int)(_companyInfoProperties.CustomLayoutLevel?.Id ?? 0);
                ci.DefaultCommissionRate = _companyInfoProperties.DefaultCommissionRate;
                ci.DefaultCompanyMax = _companyInfoProperties.DefaultCompanyMax;
                ci.DefaultCompanyMin = _companyInfoProperties.DefaultCompanyMin;
                ci.DefaultHourlyLaborRate = _companyInfoProperties.DefaultHourlyLaborRate;
                ci.DefaultNewPoStatus = (int)(_companyInfoProperties.DefaultNewPoStatus?.Id ?? 0);
                ci.DefaultSpeedMenuId = _companyInfoProperties.DefaultSpeedMenuId?.Id;
                ci.DLReqOnAgeRestricted = _companyInfoProperties.DLReqOnAgeRestricted;
                ci.DOBReqOnAgeRestricted = _companyInfoProperties.DOBReqOnAgeRestricted;
                ci.EnableFlashItems = _companyInfoProperties.EnableFlashItems;
                ci.EnforceReturnElligibleDays = _companyInfoProperties.EnforceReturnElligibleDays;
                ci.FilterCustomersByStore = _companyInfoProperties.FilterCustomersByStore;
                ci.HistoryDefShowComplete = _companyInfoProperties.HistoryDefShowComplete;
                ci.HistoryDefShowHeld = _companyInfoProperties.HistoryDefShowHeld;
                ci.HistoryDefShowOpen = _companyInfoProperties.HistoryDefShowOpen;
                ci.HistoryDefShowReturnStarted = _companyInfoProperties.HistoryDefShowReturnStarted;
                ci.HistoryDefShowVoided = _companyInfoProperties.HistoryDefShowVoided;
                ci.IncludeDiscountInCost = _companyInfoProperties.IncludeDiscountInCost;
                ci.IncludeFreightInCost = _companyInfoProperties.IncludeFreightInCost;
                ci.InvManagementOption = (short)(_companyInfoProperties.InvManagementOption?.Id ?? 0);
                ci.InvUseNaturalSort = _companyInfoProperties.InvUseNaturalSort;
                ci.LoyaltyPointsDollarValue = _companyInfoProperties.LoyaltyPointsDollarValue;
                ci.MailChimpApiKey = _companyInfoProperties.MailChimpApiKey;
                ci.NoRecReturnReqCust = _companyInfoProperties.NoRecReturnReqCust;
                ci.PoleDisplayImageInterval = _companyInfoProperties.PoleDisplayImageInterval;
                ci.PoCoverLetterDefId = _companyInfoProperties.PoCoverLetterDefId?.Id_Nullable;
                ci.PoCostField = (int)(_companyInfoProperties.PoCostField?.Id ?? 0);
                ci.POSShowBarcodeSearch = _companyInfoProperties.POS_ShowBarcodeSearch;
                ci.POSShowProductList = _companyInfoProperties.POS_ShowProductList;
                ci.POSShowProductLookup = _companyInfoProperties.POS_ShowProductLookup;
                ci.POSShowQuickScan = _companyInfoProperties.POS_ShowQuickScan;
                ci.PosTimeoutReceiptAction = (int)(_companyInfoProperties.PosTimeoutReceiptAction?.Id ?? 0);
                ci.PosTimeoutSeconds = _companyInfoProperties.PosTimeoutSeconds;
                ci.PosTimeoutTransferAction = (int)(_companyInfoProperties.PosTimeoutTransferAction?.Id ?? 0);
                ci.PrintStoreNameOnReceipt = _companyInfoProperties.PrintStoreNameOnReceipt;
                ci.PrintUsernameOnReceipt = _companyInfoProperties.PrintUsernameOnReceipt;
                ci.QtyIncreaseIncludesDiscounts = _companyInfoProperties.QtyIncreaseIncludesDiscounts;
                ci.ReceiptSortAscending = _companyInfoProperties.ReceiptSortAscending;
                ci.ReceiptSortFieldEnum = (int)(_companyInfoProperties.ReceiptSortFieldEnum?.Id ?? 0);
                ci.ReceivingVerifyQty = _companyInfoProperties.ReceivingVerifyQty;
                ci.RestockingFeePercent = _companyInfoProperties.RestockingFeePercent;
                ci.ReturnElligibleDays = _companyInfoProperties.ReturnElligibleDays;
                ci.ReturnRequiresCustomer = _companyInfoProperties.ReturnRequiresCustomer;
                ci.RtLoyaltyPointThreshhold = _companyInfoProperties.RtLoyaltyPointThreshhold;
                ci.SaleRequiresCustomer = _companyInfoProperties.SaleRequiresCustomer;
                ci.SchedulerWorkingHoursEnd = _companyInfoProperties.SchedulerWorkingHoursEnd;
                ci.SchedulerWorkingHoursStart = _companyInfoProperties.SchedulerWorkingHoursStart;
                ci.ShowArChargeOnReceipt = _companyInfoProperties.ShowArChargeOnReceipt;
                ci.ShowDiscountByAmount = _companyInfoProperties.ShowDiscountByAmount;
                ci.ShowDiscountByPercent = _companyInfoProperties.ShowDiscountByPercent;
                ci.ShowSetPrice = _companyInfoProperties.ShowSetPrice;
                ci.ShowWOCustomerTab = _companyInfoProperties.ShowWOCustomerTab;
                ci.SOMinDeposit = _companyInfoProperties.SOMinDeposit;
                ci.SpecialOrderAction = (int)(_companyInfoProperties.SpecialOrderAction?.Id ?? 0);
                ci.SOFillAction = (int)(_companyInfoProperties.SO_FillAction?.Id ?? 0);
                ci.SOInventoryAction = (int)(_companyInfoProperties.SO_InventoryAction?.Id ?? 0);
                ci.SOBillToNullAction = (int)(_companyInfoProperties.SO_BillToNullAction?.Id ?? 0);
                ci.TransactionNotes1Label = _companyInfoProperties.TransactionNotes1Label;
                ci.TransactionNotes2Label = _companyInfoProperties.TransactionNotes2Label;
                ci.TransactionNotes3Label = _companyInfoProperties.TransactionNotes3Label;
                ci.TransactionNotes4Label = _companyInfoProperties.TransactionNotes4Label;
                ci.TransactionNotesLongLabel = _companyInfoProperties.TransactionNotesLongLabel;
                ci.UseAstroLoyalty = _companyInfoProperties.UseAstroLoyalty;
                ci.UseNaturalSortForSku = _companyInfoProperties.UseNaturalSortForSku;
                ci.UseNaturalSortForSkuExt = _companyInfoProperties.UseNaturalSortForSkuExt;
                ci.UsePosTimeout = _companyInfoProperties.UsePosTimeout;
                ci.UseSOMinDeposit = _companyInfoProperties.UseSOMinDeposit;
                ci.WoBarcodeEnabled = _companyInfoProperties.WoBarcodeEnabled;
                ci.WoLaborEnabled = _companyInfoProperties.WoLaborEnabled;
                ci.WoProductFlashEnabled = _companyInfoProperties.WoProductFlashEnabled;
                ci.WoProductSearchEnabled = _companyInfoProperties.WoProductLookupEnabled;
                ci.WorkOrderDisclaimer = _companyInfoProperties.WorkOrderDisclaimer;
                ci.ZoutDepartmentLimit = _companyInfoProperties.ZoutDepartmentLimit;
                ci.ZoutShowDepartments = _companyInfoProperties.ZoutShowDepartments;
                ci.ZoutShowHourBreakdown = _companyInfoProperties.ZoutShowHourBreakdown;
                ci.EPSRequestToken = _companyInfoProperties.EPSRequestToken;
                 


            }
            catch (Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }


            return ci;
        }

        /// <summary>
        /// Mirrors LoadWorkOrderPrintSettings, copying the same twelve flags back onto the record
        /// chosen there.
        /// </summary>
        private void UpdateWorkOrderPrintSettings()
        {
            _workOrderPrintSetting.ShowCustomerCompany = _companyInfoProperties.WorkOrderPrintProperties.ShowCustomerCompany;
            _workOrderPrintSetting.ShowCustomerName = _companyInfoProperties.WorkOrderPrintProperties.ShowCustomerName;
            _workOrderPrintSetting.ShowCustomerEmail = _companyInfoProperties.WorkOrderPrintProperties.ShowCustomerEmail;
            _workOrderPrintSetting.ShowCustomerPhone = _companyInfoProperties.WorkOrderPrintProperties.ShowCustomerPhone;
            _workOrderPrintSetting.ShowCustomerUDF1 = _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF1;
            _workOrderPrintSetting.ShowCustomerUDF2 = _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF2;
            _workOrderPrintSetting.ShowCustomerUDF3 = _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF3;
            _workOrderPrintSetting.ShowCustomerUDF4 = _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF4;
            _workOrderPrintSetting.ShowCustomerUDF5 = _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF5;
            _workOrderPrintSetting.ShowCustomerUDF6 = _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF6;
            _workOrderPrintSetting.ShowCustomerUDF7 = _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF7;
            _workOrderPrintSetting.ShowCustomerUDF8 = _companyInfoProperties.WorkOrderPrintProperties.ShowCustUDF8;
        }

        /// <summary>
        /// Only the access token is copied back. Other Shift4Setting fields keep their loaded
        /// values.
        /// </summary>
        private Shift4Setting UpdateShift4Settings()
        {
            if (_shift4Setting == null) return null;
            try
            {
                _shift4Setting.AccessToken = _companyInfoProperties.Shift4AccessToken;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

            }
            return _shift4Setting;
        }

        /// <summary>
        /// Reads each trailer row's DocTrailerProperties back and finds its template by Id and its
        /// type by TransactionTypeId. The trailer text goes onto the template and the title onto
        /// the type, and each one found is added to the result. An exception ends the loop and
        /// returns the entities gathered so far.
        /// </summary>
        private EntityList<Entity> UpdateReceiptLabels()
        {
            string exceptions = string.Empty;
            EntityList<Entity> entities = new EntityList<Entity>();
            try
            {
                foreach (var docData in this._docTrailerProps)
                {
                    DocTrailerProperties item = (DocTrailerProperties)docData.GetValue(this);
                    DocTrailerTemplate docTrailer = this._docTrailers.FirstOrDefault(f => f.Id.Equals(item.Id));
                    TransactionType transactionType = this._transactionTypes.FirstOrDefault(p => p.Id.Equals(item.TransactionTypeId));
                    if (docTrailer != null && !docTrailer.IsNullEntity)
                    {
                        docTrailer.DocTrailer = item.DocTrailer;
                        entities.Add(docTrailer);
                    }
                    if (transactionType != null && !transactionType.IsNullEntity)
                    {
                        transactionType.ReceiptTitleText = item.DocTitle;
                        entities.Add(transactionType);
                    }
                }
            }
            catch (Exception ex)
            {
                exceptions = exceptions + Environment.NewLine + ex.Message;
            }

            return entities;
        }

        private void tcCompanyLabels_Click(object sender, EventArgs e)
        {

        }

        private void txtSearchSettings_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Filtering follows each keystroke because this handler runs on the changing event and
            // uses the incoming value.
            this.propertyGridBehavior.FindFilterText = e.NewValue.ToString();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Setting an empty value raises EditValueChanging again, which clears the grid filter.
            this.txtSearchSettings.EditValue = string.Empty;
        }
    }


}
