/*
 * Lets the user build a named list of colors as a color template, either starting empty or editing
 * a ColorTemplate passed to the constructor. The grid shows the items held in a
 * ColorTemplateViewModel, and items removed from the grid are also kept in a separate list so
 * their stored rows can be deleted later. The Load handler fills the color lookup from a Color
 * query, and the lookup's plus button can add a color through the AddColor dialog. Template
 * changes are written only in Save, which creates the template if needed, deletes removed items,
 * creates new items, updates the rest, then calls SaveChanges once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace HeadOffice2_5.ProductCreation
{
    public partial class AddOrUpdateColorTemplate : XtraForm
    {
        /// <summary>
        /// Its ColorTemplateItems list is the grid's data source, so adding or removing here
        /// changes the grid after RefreshData.
        /// </summary>
        private ColorTemplateViewModel _colorTemplateViewModel;

        /// <summary>
        /// The item last focused in the grid, set by FocusedRowChanged; the remove button acts on
        /// it.
        /// </summary>
        private ColorTemplateItemViewModel _selectedColor;

        /// <summary>
        /// Removed items, matched by Id on save against the template's stored items and deleted.
        /// </summary>
        private List<ColorTemplateItemViewModel> _colorsToDelete;

        /// <summary>
        /// Color chosen in the lookup; set by CloseUp or LaunchAddColor, cleared by the lookup's
        /// delete button, read by the add button.
        /// </summary>
        public ColorViewModel _selectedColorToAdd { get; set; }
        /// <summary>
        /// Filled by GetColors on load and bound to bsColors, so the lookup lists these view
        /// models.
        /// </summary>
        public ObservableCollection<ColorViewModel> Colors { get; private set; }
        /// <summary>
        /// Entities behind Colors; LaunchAddColor builds the AddColor dialog's list of existing
        /// colors from this.
        /// </summary>
        public EntityList<Color> ColorEntities { get; private set; }

        /// <summary>
        /// Stays null for a new template until Save creates it; the edit constructor sets it to the
        /// template being edited.
        /// </summary>
        public ColorTemplate ResultingColorTemplate { get; set; }

        /// <summary>
        /// With ResultingColorTemplate left null, Save will create a new template using the typed
        /// name.
        /// </summary>
        public AddOrUpdateColorTemplate()
        {
            InitializeComponent();
            _colorTemplateViewModel = new ColorTemplateViewModel(GlobalPM.Instance.CompanyCode);
            bsColorTemplates.DataSource = _colorTemplateViewModel.ColorTemplateItems;
            _colorsToDelete = new List<ColorTemplateItemViewModel>();
            ColorEntities = new EntityList<Color>();
        }

        /// <summary>
        /// The name box is prefilled from the template, and the view model is built from its items.
        /// </summary>
        public AddOrUpdateColorTemplate(ColorTemplate colorTemplate)
        {
            InitializeComponent();
            ResultingColorTemplate = colorTemplate;
            _colorTemplateViewModel = new ColorTemplateViewModel(colorTemplate);
            bsColorTemplates.DataSource = _colorTemplateViewModel.ColorTemplateItems;
            _colorsToDelete = new List<ColorTemplateItemViewModel>();
            txtColorTemplateName.Text = ResultingColorTemplate.Name;
            ColorEntities = new EntityList<Color>();
        }

        /// <summary>
        /// Does nothing if no color is chosen. There is no duplicate check, and clearing EditValue
        /// does not reset _selectedColorToAdd, so pressing again adds the same color again.
        /// </summary>
        private void btnAddColor_Click(object sender, EventArgs e)
        {
            if (_selectedColorToAdd != null)
            {
                _colorTemplateViewModel.ColorTemplateItems.Add(new ColorTemplateItemViewModel(_selectedColorToAdd.Name, _selectedColorToAdd.ShortName, true));
                lookupColor.EditValue = null;
                
                gvColorTemplateItems.RefreshData();
            }
        }

        /// <summary>
        /// Contains keeps the delete list free of duplicates if the same item is removed twice.
        /// </summary>
        private void btnRemoveColor_Click(object sender, EventArgs e)
        {
            if (_selectedColor == null) return;
            
            _colorTemplateViewModel.ColorTemplateItems.Remove(_selectedColor);
            if (!_colorsToDelete.Contains(_selectedColor))
            {
                _colorsToDelete.Add(_selectedColor);
            }

            gvColorTemplateItems.RefreshData();
        }

        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the catch block can reject the rows created so far.
            var itemsToSave = new EntityList<Entity>();
            try
            {
                // Only null or empty is refused; a name of spaces passes.
                if (string.IsNullOrEmpty(txtColorTemplateName.Text))
                {
                    XtraMessageBox.Show("Template Name is Required");
                    return;
                }

                // If the view model or its list is null, the comparison is null == false, which is
                // false, so this check passes.
                if (_colorTemplateViewModel?.ColorTemplateItems?.Any() == false)
                {
                    XtraMessageBox.Show("Colors are missing! At least 1 is required to create a template");
                    return;
                }

                if (ResultingColorTemplate == null)
                {
                   ResultingColorTemplate = ColorTemplate.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, txtColorTemplateName.Text, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);   
                }

                // Items with no stored row of the same Id, or whose match is a null entity, are
                // skipped.
                foreach (var color in _colorsToDelete?.ToList())
                {
                    var existingColor = ResultingColorTemplate?.ColorTemplateItems?.FirstOrDefault(i=> i.Id.Equals(color.Id));

                    if (existingColor != null && !existingColor.IsNullEntity)
                    {
                        existingColor.Delete();
                    }
                }

                
                // Items flagged IsNew become new rows tied to the template's Id and are collected
                // in itemsToSave; other items copy their fields onto the stored row with the same
                // Id.
                foreach (var item in _colorTemplateViewModel.ColorTemplateItems.ToList())
                {
                    ColorTemplateItem newRow = null;
                    if (item.IsNew)
                    {
                        newRow = ColorTemplateItem.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, ResultingColorTemplate.Id, item.Description, item.ShortName, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        itemsToSave.Add(newRow);
                    }
                    else
                    {
                        newRow = ResultingColorTemplate.ColorTemplateItems.FirstOrDefault(i => i.Id.Equals(item.Id));
                        newRow.Description = item.Description;
                        newRow.ShortName = item.ShortName;
                    }
                }

                // All creates, updates and deletes above are pending until this call; on failure
                // the new item rows are rejected, so a retry does not create them twice.
                var result = GlobalPM.Instance.PersistenceManager.SaveChanges();

                // A null result and a result that is not Ok take the same path as an exception:
                // reject the new rows and report.
                if (result == null)
                {
                    RejectRows(itemsToSave);
                    XtraMessageBox.Show("Save Result returned null");
                }
                else if (result.Ok)
                {
                    XtraMessageBox.Show("Saved Color Template!");
                    // Setting DialogResult closes the modal form, and the caller can read
                    // ResultingColorTemplate.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    RejectRows(itemsToSave);
                    XtraMessageBox.Show("Unknown Error saving");
                }

            }
            catch (Exception ex)
            {
                RejectRows(itemsToSave);
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show("Error:" + ex.Message);
            }
        }

        /// <summary>
        /// Only the entities passed in are rejected; in Save that is the new item rows, not the
        /// template, deletes or updates.
        /// </summary>
        private static void RejectRows(IEnumerable<Entity> rows)
        {
            // ToList takes a snapshot before any RejectChanges call.
            foreach (var row in rows.ToList())
            {
                row.RejectChanges();
            }
        }

        private void gvColorTemplateItems_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so they are skipped and _selectedColor keeps
                // its old value.
                if (e.FocusedRowHandle > -1)
                {
                    // The visible row handle can differ from the list position when the grid is
                    // sorted, so it is mapped back to the data source index.
                    int index = gvColorTemplateItems.GetDataSourceRowIndex(e.FocusedRowHandle);

                    _selectedColor = _colorTemplateViewModel.ColorTemplateItems[index];
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void lookupColor_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.Value == null) return;
            try
            {
                // EditValue holds the color's Id, since the lookup's ValueMember is Id, so it is
                // parsed to long and matched in Colors.
                if (long.TryParse(e.Value.ToString(), out long id))
                {
                    _selectedColorToAdd = Colors.FirstOrDefault(i => i.Id.Equals(id));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// On failure the error is only logged, leaving Colors empty or partly filled.
        /// </summary>
        private void GetColors()
        {
            try
            {
                Colors = new ObservableCollection<ColorViewModel>();

                using (var colorService = new EntityServices.Services.ColorService())
                {
                    var cQuery = new RdbQuery(typeof(Color));

                    ColorEntities.AddRange(colorService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
                        cQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
                }
                foreach (var c in ColorEntities?.ToList())
                {
                    Colors.Add(new ColorViewModel(c));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void AddOrUpdateColorTemplate_Load(object sender, EventArgs e)
        {
            // Replaces the constructor's list so GetColors adds to an empty list.
            ColorEntities = new EntityList<Color>();

            GetColors();

            bsColors.DataSource = Colors;
           
        }

        /// <summary>
        /// Delete clears both the lookup and the chosen color; Plus opens the AddColor dialog.
        /// </summary>
        private void lookupColor_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.lookupColor.EditValue = null;
                _selectedColorToAdd = null;
            }
            else if (e.Button.Kind == ButtonPredefines.Plus)
            {
                LaunchAddColor();
            }
        }

        private void LaunchAddColor()
        {
            try
            {
                var existingColors = new List<ColorViewModel>();

                foreach (var c in ColorEntities?.ToList())
                {
                    existingColors.Add(new ColorViewModel(c));
                }

                // Disposed after use; only an OK result changes anything here.
                using (var frm = new AddColor(existingColors))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var resultingColor = frm.ResultingColor;
                        ColorEntities.Add(resultingColor);
                        var colorVm = new ColorViewModel(resultingColor);
                        Colors?.Add(colorVm);
                        _selectedColorToAdd = colorVm;
                        // The new color is added to both lists and chosen, and setting EditValue
                        // to its Id makes the lookup show it.
                        lookupColor.EditValue = resultingColor.Id;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
