/*
 * Loads the company's speed menus, groups their page-item detail rows into one view model per
 * menu, and binds them to a three-level grid of menus, Pages and PageItems. Add and update open
 * AddOrUpdateSpeedMenuV2 as a dialog and reload everything when it returns OK. Delete removes the
 * menu's entity tree and saves it. The handlers find the selected menu by using the focused data
 * source row as a position in _speedMenus, so that list must stay in the grid's data order.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.SpeedMenu
{
    public partial class ManageSpeedMenu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One view model per speed menu, in the same order as the grid's data rows.
        /// </summary>
        private ObservableCollection<SpeedMenuViewModel> _speedMenus;
        public ManageSpeedMenu()
        {
            InitializeComponent();
            _speedMenus = [];
            GetAndSetSpeedMenus();
        }
        public void GetAndSetSpeedMenus()
        {
            _speedMenus.Clear();
            var items = EntityTools.GetViewSpeedMenuPageItemFullDetailsBySpeedMenusByCompany(
                GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.GetQueryStrategy(),
                LoggingService.Instance,
                GlobalPM.Instance.ExCoreInfo);
            // Rows that share a SpeedMenuId become one menu. For example, five rows with ids 3, 3,
            // 7, 7, 7 give two view models, holding two rows and three rows.
            var nestedMenus = items.GroupBy(i => i.SpeedMenuId).ToDictionary(g => g.Key, g => g.ToList());
            foreach (var menu in nestedMenus?.ToList() ?? [])
                _speedMenus.Add(new SpeedMenuViewModel(menu.Value));
            // Assigning the data source rebinds the grid to the collection that was just refilled.
            bsSpeedMenus.DataSource = _speedMenus;
            gvSpeedMenus.RefreshData();
        }
        private void btnAddSpeedMenu_Click(object sender, EventArgs e)
        {
            using AddOrUpdateSpeedMenuV2 frm = new();
            // The list is reloaded only on OK, so a cancelled dialog leaves the grid as it was.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GetAndSetSpeedMenus();
                this.gvSpeedMenus.RefreshData();
            }
        }

        private void btnUpdateSpeedMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // The data source index is the row's position in _speedMenus even when the grid is
                // sorted or filtered. An index outside the list throws, and the catch block logs
                // the error and shows it.
                var menuId = gvSpeedMenus.GetFocusedDataSourceRowIndex();
                var speedMenu = _speedMenus[menuId];
                using AddOrUpdateSpeedMenuV2 frm = new(speedMenu);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetAndSetSpeedMenus();
                    this.gvSpeedMenus.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnDeleteSpeedMenu_Click(object sender, EventArgs e)
        {
            try
            {
                var menuId = gvSpeedMenus.GetFocusedDataSourceRowIndex();
                var speedMenu = _speedMenus[menuId];
                // The entity is fetched again by id so the delete works on its persisted pages and
                // items, not on the view model.
                var speedMenuEntity = EntityTools.GetSpeedMenuById(
                    GlobalPM.Instance.PersistenceManager,
                    GlobalPM.Instance.GetQueryStrategy(),
                    speedMenu.Id);
                if (speedMenuEntity != null && !speedMenuEntity.IsNullEntity)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to delete SpeedMenu " + speedMenuEntity.DisplayName + "?",
                        "Confirm Deletion", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Items are deleted before their page, and pages before the menu. One
                        // SaveChanges then commits all of these deletes, and the refresh drops the
                        // row because its view model has already left the list.
                        _speedMenus.Remove(speedMenu);
                        var pages = speedMenuEntity.SpeedMenuPages?.ToList();
                        foreach (var page in pages)
                        {
                            var pageItems = page.SpeedMenuPageItems?.ToList();
                            foreach (var pageItem in pageItems)
                                pageItem.Delete();
                            page.Delete();
                        }
                        speedMenuEntity.Delete();
                        GlobalPM.Instance.PersistenceManager.SaveChanges();
                        this.gvSpeedMenus.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
