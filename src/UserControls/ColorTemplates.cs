/*
 * Lists the current company's color templates in a master-detail grid, with each template's items
 * shown beneath it, and lets the user add, edit or delete templates. On load, after an add or
 * update dialog returns OK, and after a removal, GetColorTemplates runs the query again, keeps the
 * returned entities and rebuilds the view-model collection that the grid is bound to. Focusing a
 * row records the selected view model. Update and removal then use its Id to find the matching
 * entity.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using System;
using System.Linq;
using System.Windows.Forms;
using RT_CoreUi.Forms.ProductForms;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.ObjectModel;

namespace HeadOffice2_5.UserControls
{
    public partial class ColorTemplates : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields (3) 

        /// <summary>
        /// Entities from the last query. Update and removal look entities up here by Id, so this
        /// list is refreshed together with _colorTemplates.
        /// </summary>
        private EntityList<ColorTemplate> _colorTemplateEntities;
        /// <summary>
        /// Positions in this collection are the data source row indexes that the grid reports in
        /// gvColorTemplates_FocusedRowChanged.
        /// </summary>
        private ObservableCollection<ColorTemplateViewModel> _colorTemplates;

        /// <summary>
        /// Set only when a row gains focus and never reset by GetColorTemplates. Lookups go by Id,
        /// so the right entity is still found after the lists are rebuilt.
        /// </summary>
        private ColorTemplateViewModel _selectedColorTemplate; 


        #endregion Fields 



        #region Constructors (1) 

        public ColorTemplates()
        {
            InitializeComponent();
            _colorTemplates = new ObservableCollection<ColorTemplateViewModel>();
            _colorTemplateEntities = new EntityList<ColorTemplate>();
            // Replaces the design-time type source with the live collection. The collection is
            // only cleared and refilled, never reassigned, so this binding holds for the control's
            // lifetime.
            bsColorTemplates.DataSource = _colorTemplates;
        }


        #endregion Constructors 

        #region Methods (6) 

        // Private Methods (6) 

        private void btnAddColorTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is reloaded only when the dialog returns OK. Cancelling leaves it as it
                // is.
                using (var addOrUpdateForm = new AddOrUpdateColorTemplate(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
                {
                    if (addOrUpdateForm.ShowDialog() == DialogResult.OK)
                    {
                        GetColorTemplates();
                    }
                }
            }
            catch (Exception ex)
            { LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo); }
        }

        private void ColorTemplates_Load(object sender, EventArgs e)
        {
            GetColorTemplates();
        }

        private void GetColorTemplates()
        {
            try
            {

                // Cleared before querying, so if the query throws, the grid stays empty and the
                // error is logged.
                _colorTemplates.Clear();
                using (var service = new ColorTemplateService())
                {
                    // Selects templates whose company code equals the current company. The span
                    // fetches each template's ColorTemplateItems with it, and these rows fill the
                    // grid's detail level.
                    var query = new RdbQuery(typeof(ColorTemplate));
                    query.AddClause(ColorTemplateDataRow.CompanyCodeEntityColumn,
                        EntityQueryOp.EQ,
                        GlobalPM.Instance.CompanyCode);
                    query.AddSpan(EntityRelations.ColorTemplate_ColorTemplateItem);
                    _colorTemplateEntities = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), 
                        loggingLevel: GlobalPM.Instance.LoggingLevel);
                    foreach (var template in _colorTemplateEntities?.ToList())
                    {
                        _colorTemplates.Add(new ColorTemplateViewModel(template));
                    }
                    
                }
                gvColorTemplates.RefreshData();
            }
            catch (Exception ex)
            { LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo); }
        }


        private void btnUpdateColorTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                if (_selectedColorTemplate == null) return;
                // View models and entities are separate objects, so the entity is matched by Id.
                var colorTemplate = _colorTemplateEntities?.Find(i=>i.Id.Equals(_selectedColorTemplate.Id));

                if (colorTemplate == null) return;
                using (var addOrUpdateForm = new AddOrUpdateColorTemplate(colorTemplate))
                {
                    if (addOrUpdateForm.ShowDialog() == DialogResult.OK)
                    {
                        GetColorTemplates();
                    }
                }
            }
            catch (Exception ex)
            { LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo); }
        }

        private void gvColorTemplates_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Handles below zero are not data rows, so they are skipped and the previous
                // selection is kept.
                if (e.FocusedRowHandle > -1)
                {
                    // Converts the view's handle, which can differ from list order after sorting,
                    // into an index in _colorTemplates. For example, handle 0 may map to index 3.
                    var row = gvColorTemplates.GetDataSourceRowIndex(e.FocusedRowHandle);
                    _selectedColorTemplate = _colorTemplates[row];
                }
            }
            catch (Exception ex)
            { LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo); }
        }

        private void btnRemoveColorTempalte_Click(object sender, EventArgs e)
        {
            if (_selectedColorTemplate == null) return;

            var col = _colorTemplateEntities?.Find(i => i.Id.Equals(_selectedColorTemplate.Id));
            if (col == null) return;

            // The items are copied into a list first, so Delete does not change the collection
            // being walked. Items and then the template are marked deleted, and nothing is stored
            // until SaveEntitiesSafely.
            var items = col?.ColorTemplateItems?.ToList();
            if (items != null)
            {
                while (items.Count > 0)
                {
                    var item = items[0];
                    items.RemoveAt(0);
                    item.Delete();
                }
            }
            col.Delete();


            
            // A null result and a failed save show the same message.
            var saveResult = GlobalPM.Instance.SaveEntitiesSafely(LoggingService.Instance, loggingLevel: GlobalPM.Instance.LoggingLevel);

            if (saveResult == null)
                XtraMessageBox.Show("Issue saving removal of the template!");

            else if (saveResult.SaveResult.Ok)
            {
                XtraMessageBox.Show("Template has been removed!");
                _colorTemplates.Remove(_selectedColorTemplate);
                gvColorTemplates.RefreshData();
            }
            else
            {
                XtraMessageBox.Show("Issue saving removal of the template!");
            }


            // Runs whatever the save outcome, so the grid shows what was actually stored.
            GetColorTemplates();
        }



        #endregion Methods 
    }
}
