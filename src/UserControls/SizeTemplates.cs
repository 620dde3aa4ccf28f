/*
 * Lists the current company's size templates in a master grid with each template's items as a
 * detail level, and lets the user add, edit or remove templates. On load, templates are queried
 * with their items and each is wrapped in a SizeTemplateViewModel held in _sizeTemplates, which
 * the binding source shows, while _sizeTemplateEntities keeps the persistence entities. Focusing a
 * row sets _selectedSizeTemplate, and the update and delete handlers find the matching entity by
 * the view model's Id. Add and update both open AddOrUpdateSizeTemplate with every product type
 * loaded fresh, then rebind and refresh both grid views when the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using RT_CoreUi.Forms.ProductForms;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using EntityServices.Models;
using EntityServices.ViewModels;
using HeadOffice2_5.Properties;
using Application = System.Windows.Forms.Application;
using Newtonsoft.Json;

namespace HeadOffice2_5.UserControls
{
    public partial class SizeTemplates : XtraUserControl
    {
        /// <summary>
        /// The view model last focused, added or updated; delete acts on this, so while it is null
        /// that button does nothing.
        /// </summary>
        private SizeTemplateViewModel _selectedSizeTemplate;
        /// <summary>
        /// View models bound to the grid; grid row handles are mapped to positions in this list
        /// with GetDataSourceRowIndex.
        /// </summary>
        private ObservableCollection<SizeTemplateViewModel> _sizeTemplates;
        /// <summary>
        /// Entities matching the view models by Id; the edit dialog and the delete work on these
        /// rather than on the view models.
        /// </summary>
        private EntityList<SizeTemplate> _sizeTemplateEntities;

        /// <summary>
        /// Both collections start empty so that handlers running before, or after a failed, load
        /// find lists rather than null.
        /// </summary>
        public SizeTemplates()
        {
            InitializeComponent();
            _sizeTemplateEntities = new EntityList<SizeTemplate>();
            _sizeTemplates = new ObservableCollection<SizeTemplateViewModel>();
        }

        private void btnUpdateSizeTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                var focus = gvSizeTemplates.FocusedRowHandle;
                if (focus < -1)
                {
                    XtraMessageBox.Show("No Product has been selected!");
                    return;
                }

                // GetDataSourceRowIndex turns the visible row handle into a list index, so the
                // right template is found even when the grid is sorted differently from the list.
                _selectedSizeTemplate = _sizeTemplates[gvSizeTemplates.GetDataSourceRowIndex(focus)];
                if (_selectedSizeTemplate == null)
                {
                    return;
                }

                var si = _sizeTemplateEntities?.Find(i => i.Id.Equals(_selectedSizeTemplate.Id));
                if (si == null)
                {
                    return;
                }

                // All product types are read with no filter and handed to the dialog.
                var productTypes = new EntityList<ProductType>();

                using (var service = new ProductTypeService())
                {
                    var query = new RdbQuery(typeof(ProductType));
                    productTypes.AddRange(
                        service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query,
                            GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
                }

                var rtParams = GlobalPM.Instance.GetRtCoreFormParams();
                using (var form = new AddOrUpdateSizeTemplate(GlobalPM.Instance.PersistenceManager, rtParams, si,
                           productTypes))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var sizeTemplate = form.ResultingSizeTemplate;
                        // The old view model is swapped for one built from the returned entity, so
                        // the edited template moves to the end of the list: editing the second of
                        // three templates leaves it third.
                        var template = _sizeTemplates.FirstOrDefault(i => i.Id.Equals(sizeTemplate.Id));
                        _sizeTemplates.Remove(template);
                        var updated = new SizeTemplateViewModel(sizeTemplate);
                        _sizeTemplates.Add(updated);
                        _selectedSizeTemplate = updated;
                        // Reassigning the data source and refreshing both views makes the grid and
                        // its item details show the changed list.
                        bsSizeTemplates.DataSource = _sizeTemplates;
                        gvSizeTemplates.RefreshData();
                        gvSizeTemplateItems.RefreshData();
                    }
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Opens the dialog in create mode, with no template passed, and on OK records the new
        /// entity and its view model.
        /// </summary>
        private void btnAddSizeTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                var productTypes = new EntityList<ProductType>();
                using (var service = new ProductTypeService())
                {
                    var query = new RdbQuery(typeof(ProductType));
                    productTypes.AddRange(
                        service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query,
                            GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
                }

                var rtParams = GlobalPM.Instance.GetRtCoreFormParams();
                using (var form = new AddOrUpdateSizeTemplate(GlobalPM.Instance.PersistenceManager, rtParams,
                           productTypes))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var template = form.ResultingSizeTemplate;
                        // The new entity must join _sizeTemplateEntities too, or later update and
                        // delete calls could not find it by Id.
                        _sizeTemplateEntities.Add(template);
                        var templateViewModel = new SizeTemplateViewModel(form.ResultingSizeTemplate);
                        _selectedSizeTemplate = templateViewModel;
                        _sizeTemplates.Add(templateViewModel);
                        bsSizeTemplates.DataSource = _sizeTemplates;
                        gvSizeTemplates.RefreshData();
                        gvSizeTemplateItems.RefreshData();
                    }
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Loads only templates whose company code equals the current company, choosing
        /// DataSourceThenCache when connected and Normal otherwise.
        /// </summary>
        private void SizeTemplates_Load(object sender, EventArgs e)
        {
            try
            {
                using (var service = new SizeTemplateService())
                {
                    var query = new RdbQuery(typeof(SizeTemplate));
                    query.AddClause(SizeTemplateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ,
                        GlobalPM.Instance.CompanyCode);
                    // The span brings each template's items with it, which feeds the grid's detail
                    // level named SizeTemplateItems.
                    query.AddSpan(EntityRelations.SizeTemplate_SizeTemplateItem);
                    _sizeTemplateEntities = service.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance, query,
                        GlobalPM.Instance.ConnectedToPM()
                            ? QueryStrategy.DataSourceThenCache
                            : QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                    foreach (var template in _sizeTemplateEntities?.ToList())
                    {
                        _sizeTemplates.Add(new SizeTemplateViewModel(template));
                    }
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
            }

            // Sits outside the try so the grid is bound even when the query throws, showing
            // whatever view models were added before the failure.
            bsSizeTemplates.DataSource = _sizeTemplates;
        }

        private void gvSizeTemplates_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Negative handles mean no data row is focused, so the previous selection is kept.
                if (e.FocusedRowHandle <= -1)
                {
                    return;
                }

                var index = gvSizeTemplates.GetDataSourceRowIndex(e.FocusedRowHandle);
                _selectedSizeTemplate = _sizeTemplates[index];
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Deletes every item and then the template, saves all pending changes, and takes the row
        /// out of the grid only when the save reports a Delete operation.
        /// </summary>
        private void btnDeleteSizeTemplate_Click(object sender, EventArgs e)
        {
            if (_selectedSizeTemplate == null) return;

            var model = _sizeTemplateEntities?.Find(i => i.Id.Equals(_selectedSizeTemplate.Id));
            if (model == null)
            {
                XtraMessageBox.Show("The selected template could not be found!");
                return;
            }

            // Copying the items to a separate list lets each one be deleted without changing the
            // collection being walked; items go first, then their parent.
            var sizeItems = model?.SizeTemplateItems.ToList();
            if (sizeItems != null)
            {
                while (sizeItems.Count > 0)
                {
                    var i = sizeItems[0];
                    sizeItems.RemoveAt(0);
                    i.Delete();
                }
            }

            model.Delete();

            // A null result and any operation other than Delete are both reported as a failed
            // removal, and the grid is left as it was.
            var saveResult = GlobalPM.Instance.SaveEntitiesSafely(LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

            if (saveResult == null)
            {
                XtraMessageBox.Show("Issue saving removal of the template!");
            } else if (saveResult.SaveResult.SaveOperation == SaveOperation.Delete)
            {
                XtraMessageBox.Show("Template has been removed!");
                _sizeTemplates.Remove(_selectedSizeTemplate);
                bsSizeTemplates.DataSource = _sizeTemplates;
                gvSizeTemplates.RefreshData();
            }
            else
            {
                XtraMessageBox.Show("Issue saving removal of the template!");
            }
        }
    }
}
