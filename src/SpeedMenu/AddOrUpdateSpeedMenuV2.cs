/*
 * Edits a speed menu as tabs of tiles and saves it through the persistence manager on a background
 * worker. Each page of the menu gets one tab, and each page item gets one tile. The view model in
 * _vm is the source of truth: tile clicks change it, then the affected tile group or the whole tab
 * set is rebuilt from it, skipping entries flagged MarkedForDeletion. Tiles find their page
 * through the selected tab's Name, which equals PageName, and find their item through a Guid kept
 * in Tag. Saving validates the name on the UI thread, then bgwSave_DoWork either creates all rows
 * for a new menu or deletes, adds and updates rows for an existing one. bgwSave_RunWorkerCompleted
 * then closes the form with OK or re-enables the buttons.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT_CoreUi.AWS;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.SpeedMenu
{
    public partial class AddOrUpdateSpeedMenuV2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds every page and item being edited, including those marked for deletion; all tab and
        /// tile content is rebuilt from it.
        /// </summary>
        AddOrUpdateSpeedMenuViewModel _vm;
        /// <summary>
        /// Copied from txtName on the UI thread in btnSave_Click so the worker reads this field
        /// instead of the control.
        /// </summary>
        string _speedMenuName;
        /// <summary>
        /// Tag given to the two action tiles, so they carry no Guid and are never looked up as page
        /// items.
        /// </summary>
        string _tileNewItemTag = "**NEWITEM**";
        /// <summary>
        /// Written by bgwSave_DoWork and read by bgwSave_RunWorkerCompleted; stays as it was if
        /// DoWork throws before saving.
        /// </summary>
        SaveResult _saveResult;
        /// <summary>
        /// Snapshot of chkInactive taken before the worker starts, then written to the menu row in
        /// DoWork.
        /// </summary>
        bool _markInactive;
        /// <summary>
        /// The single "Add New Page" tab; ReloadPages and SelectedPageChanging compare against this
        /// instance by reference and always place it last.
        /// </summary>
        DevExpress.XtraTab.XtraTabPage _tabPageNew;
        /// <summary>
        /// Opens the form for a new menu with an empty view model, so DoWork takes its create path.
        /// </summary>
        public AddOrUpdateSpeedMenuV2()
        {
            InitializeComponent();
            _vm = new AddOrUpdateSpeedMenuViewModel();
            _markInactive = chkInactive.Checked;
        }

        /// <summary>
        /// Opens the form for an existing menu, filling the name and the inactive check from
        /// speedMenu before any page is drawn.
        /// </summary>
        public AddOrUpdateSpeedMenuV2(SpeedMenuViewModel speedMenu)
        {
            InitializeComponent();
            _vm = new AddOrUpdateSpeedMenuViewModel(speedMenu);
            txtName.EditValue = speedMenu.DisplayName;
            chkInactive.Checked = speedMenu.Inactive;
            _markInactive = chkInactive.Checked;
        }

        private void AddOrUpdateSpeedMenuV2_Load(object sender, EventArgs e)
        {
            // Created before ReloadPages runs, because ReloadPages appends this tab after the page
            // tabs.
            _tabPageNew = new DevExpress.XtraTab.XtraTabPage();
            _tabPageNew.Text = "Add New Page";
            _tabPageNew.Appearance.Header.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            ReloadPages();
        }

        /// <summary>
        /// Builds the green tile that adds an item to the current page; LoadPageItems and
        /// SelectedPageChanging place it after the item tiles.
        /// </summary>
        private TileItem AddNewItemTile()
        {
            var tileItem = new TileItem();
            var tileElement = new TileItemElement();
            tileElement.Text = "Add new Item";
            tileElement.Appearance.Normal.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12, FontStyle.Bold);
            tileElement.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItem.Elements.Add(tileElement);
            tileItem.ItemSize = TileItemSize.Wide;
            tileItem.AppearanceItem.Normal.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            // Marks the tile as an action rather than an item; tileGeneral_ItemClick is not
            // attached to it.
            tileItem.Tag = _tileNewItemTag;
            tileItem.ItemClick += TileNewItem_ItemClick;
            return tileItem;
        }

        /// <summary>
        /// Builds the red tile that removes the whole page; it carries the same action tag as the
        /// add tile.
        /// </summary>
        private TileItem AddRemovePageTile()
        {
            var tileItem = new TileItem();
            var tileElement = new TileItemElement();
            tileElement.Text = "Remove Page";
            tileElement.Appearance.Normal.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12, FontStyle.Bold);
            tileElement.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItem.Elements.Add(tileElement);
            tileItem.ItemSize = TileItemSize.Wide;
            tileItem.AppearanceItem.Normal.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            tileItem.Tag = _tileNewItemTag;
            tileItem.ItemClick += TileRemovePage_ItemClick;
            return tileItem;
        }

        /// <summary>
        /// Adds a blank item to the selected page and opens its editor at once by clicking the new
        /// tile in code.
        /// </summary>
        private void TileNewItem_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // Finds the page whose PageName equals the selected tab's Name; if none matches,
                // activePage is null and the Add below throws into the catch.
                var activePage = _vm.Pages?.FirstOrDefault(f => f.PageName.Equals(speedMenuTabControl.SelectedTabPage.Name));
                var tileGroup = e.Item.Group;
                var tileControl = tileGroup.Control;
                var tileItem = new TileItem();
                tileItem.ItemSize = TileItemSize.Wide;
                tileItem.Text = "New Tile";
                tileItem.ItemClick += tileGeneral_ItemClick;
                // Count includes the action tiles: with three item tiles plus the two action tiles
                // Count is 5, so the new item gets index 6.
                var index = tileGroup.Items.Count + 1;
                var pi = new SpeedMenuPageItemViewModel(index);
                pi.Description = "New Title";
                pi.VisibleOnMenu = true;
                // The Guid links this tile to pi, so tileGeneral_ItemClick can find pi in
                // activePage.PageItems.
                tileItem.Tag = pi.Guid;
                tileItem.ItemSize = (TileItemSize)pi.TileSize;
                // The item must be in the view model before the click below, or the lookup in
                // tileGeneral_ItemClick would return early.
                activePage.PageItems.Add(pi);
                tileGroup.Items.Add(tileItem);
                // Runs tileGeneral_ItemClick, which shows the item editor; if the editor is
                // cancelled while the title is still "New Title", the item is marked for deletion
                // and disappears on the rebuild.
                tileItem?.PerformItemClick();
            }
            catch (Exception ex)
            {
                // The exception is logged and its message shown; the blank item may already be in
                // the view model.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks for confirmation, then marks the selected page for deletion and rebuilds every tab;
        /// its stored rows are removed only on save, by HandlePageDeletions.
        /// </summary>
        private void TileRemovePage_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                var activePage = _vm.Pages?.FirstOrDefault(f => f.PageName.Equals(speedMenuTabControl.SelectedTabPage.Name));
                if (XtraMessageBox.Show("Are you sure you want to delete SpeedMenu " + _vm.DisplayName + " Page " + activePage.PageName + "?", "Confirm Deletion", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    var tileGroup = e.Item.Group;
                    var tileControl = tileGroup.Control;

                    // Only the flag is set; the page stays in _vm.Pages so the save can find and
                    // delete its stored rows.
                    activePage.MarkedForDeletion = true;
                    ReloadPages();
                }
            }
            catch (Exception ex)
            {
                // Failures here are logged but no message is shown to the user.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// Rebuilds the whole tab control from _vm.Pages, one tab per page not marked for deletion,
        /// then appends the new-page tab.
        /// </summary>
        private void ReloadPages()
        {
            // Clearing first stops tabs from doubling when this runs again after a page removal.
            speedMenuTabControl.TabPages.Clear();
            var pages = _vm.Pages?.Where(i => !i.MarkedForDeletion).ToList();
            foreach (var p in pages)
            {
                var newTab = new XtraTabPage();
                var tileControl = new TileControl();
                var tileGroup = new TileGroup();
                // Dragging is off, so tile order comes only from each item's Index in
                // LoadPageItems.
                tileControl.AllowDragTilesBetweenGroups = false;
                tileControl.AllowDrag = false;
                tileControl.AllowDrop = false;
                tileControl.Orientation = Orientation.Horizontal;
                LoadPageItems(p, tileGroup);
                tileControl.Groups.Add(tileGroup);
                // Count grows by one per added tab, so the first tile control is named
                // tileControl1, the next tileControl2.
                var index = speedMenuTabControl.TabPages?.Count + 1;
                var nextIndex = index + 1;
                tileControl.Name = string.Format("tileControl{0}", index);
                newTab.Text = p.PageName;
                // The tile handlers match this Name against PageName to find the active page.
                newTab.Name = p.PageName;
                tileControl.Dock = DockStyle.Fill;
                newTab.Controls.Add(tileControl);
                speedMenuTabControl.TabPages.Add(newTab);
            }
            speedMenuTabControl.TabPages.Add(_tabPageNew);
        }

        /// <summary>
        /// Fills tileGroup with one tile per item of p not marked for deletion, in Index order,
        /// followed by the add-item and remove-page tiles.
        /// </summary>
        private void LoadPageItems(SpeedMenuPageViewModel p, TileGroup tileGroup)
        {
            var lis = p.PageItems?.OrderBy(i => i.Index).Where(i => !i.MarkedForDeletion).ToList();
            foreach (var li in lis)
            {
                var tileItem = new TileItem();
                var tileElement = new TileItemElement();
                tileElement.Text = li.Description;
                tileElement.Appearance.Normal.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12, FontStyle.Bold);
                tileElement.TextAlignment = TileItemContentAlignment.TopCenter;
                tileItem.Elements.Add(tileElement);
                // Each optional element is added only when its Show flag is set, and text elements
                // only when their text is not blank.
                if (li.ShowSize && !string.IsNullOrWhiteSpace(li.FormattedSize))
                {
                    var tileElementSize = new TileItemElement();
                    tileElementSize.Text = li.FormattedSize;
                    tileElementSize.TextAlignment = TileItemContentAlignment.MiddleLeft;
                    tileElementSize.Appearance.Normal.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
                    tileItem.Elements.Add(tileElementSize);
                }
                if (li.ShowColor && !string.IsNullOrWhiteSpace(li.Color))
                {
                    var tileElementColor = new TileItemElement();
                    tileElementColor.Text = li.Color;
                    tileElementColor.TextAlignment = TileItemContentAlignment.MiddleCenter;
                    tileElementColor.Appearance.Normal.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
                    tileItem.Elements.Add(tileElementColor);
                }
                if (li.ShowPrice)
                {
                    var tileElementPrice = new TileItemElement();
                    // Uses the "C" currency format of the current culture.
                    tileElementPrice.Text = li.Price.ToString("C");
                    tileElementPrice.TextAlignment = TileItemContentAlignment.MiddleRight;
                    tileElementPrice.Appearance.Normal.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 16, FontStyle.Bold);
                    tileItem.Elements.Add(tileElementPrice);
                }
                if (li.ShowSKU)
                {
                    var tileElementSku = new TileItemElement();
                    tileElementSku.Text = li.SkuExtended;
                    tileElementSku.TextAlignment = TileItemContentAlignment.BottomRight;
                    tileElementSku.Appearance.Normal.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
                    tileItem.Elements.Add(tileElementSku);
                }
                if (li.ShowImage && !string.IsNullOrWhiteSpace(li.ImageUrl))
                {
                    // The image is fetched by URL each time the page is drawn, on the calling
                    // thread.
                    var img = AWSImageTools.GetImageFromUrl(li.ImageUrl);
                    var tileElementImage = new TileItemElement();
                    tileElementImage.Image = img;
                    tileElementImage.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
                    tileElementImage.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleLeft;
                    tileElementImage.Height = 60;
                    tileItem.Elements.Add(tileElementImage);
                }
                // An eye or crossed-eye icon in the bottom-left corner shows whether the item is
                // visible on the menu.
                if (!li.VisibleOnMenu)
                {
                    var tileElementInvisible = new TileItemElement();
                    tileElementInvisible.Image = HeadOffice2_5.Properties.Resources.eye_blind;
                    tileElementInvisible.ImageOptions.ImageScaleMode = TileItemImageScaleMode.NoScale;
                    tileElementInvisible.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomLeft;
                    tileItem.Elements.Add(tileElementInvisible);
                }
                else
                {
                    var tileElementInvisible = new TileItemElement();
                    tileElementInvisible.Image = HeadOffice2_5.Properties.Resources.eye;
                    tileElementInvisible.ImageOptions.ImageScaleMode = TileItemImageScaleMode.NoScale;
                    tileElementInvisible.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomLeft;
                    tileItem.Elements.Add(tileElementInvisible);
                }
                // TileSize is cast straight to the TileItemSize enumeration, so stored values
                // follow that enumeration's numbering.
                tileItem.ItemSize = (TileItemSize)li.TileSize;
                tileItem.ItemClick += tileGeneral_ItemClick;
                // The Guid tag is how tileGeneral_ItemClick and BuildItem find the item behind
                // this tile.
                tileItem.Tag = li.Guid;
                // The string must split into exactly four comma-separated parts, or the back
                // colour keeps its default; for "10,20,30,40" the values 20, 30 and 40 go to
                // Color.FromArgb, and a non-numeric part makes Convert.ToInt32 throw.
                var colorParts = li.ColorARGB?.Split(',');
                if (colorParts?.Length == 4)
                {
                    var bcolorA = Convert.ToInt32(colorParts[1]);
                    var bcolorR = Convert.ToInt32(colorParts[2]);
                    var bcolorG = Convert.ToInt32(colorParts[3]);
                    tileItem.AppearanceItem.Normal.BackColor = Color.FromArgb(bcolorA, bcolorR, bcolorG);
                    // Text is black on a custom back colour unless a valid font colour below
                    // overrides it.
                    tileItem.AppearanceItem.Normal.ForeColor = Color.Black;
                }
                // A non-blank font colour that does not split into four parts leaves the fore
                // colour as set above.
                if (!string.IsNullOrWhiteSpace(li.FontColorARGB))
                {
                    var fColorParts = li.FontColorARGB?.Split(',');
                    if (fColorParts?.Length == 4)
                    {
                        var fcolorA = Convert.ToInt32(fColorParts[1]);
                        var fcolorR = Convert.ToInt32(fColorParts[2]);
                        var fcolorG = Convert.ToInt32(fColorParts[3]);
                        tileItem.AppearanceItem.Normal.ForeColor = Color.FromArgb(fcolorA, fcolorR, fcolorG);
                    }
                }
                else
                {

                    tileItem.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
                }
                tileGroup.Items.Add(tileItem);
            }
            // The action tiles go last so they follow the items after every rebuild.
            var tileNewItem = AddNewItemTile();
            tileGroup.Items.Add(tileNewItem);
            var tileRemovePage = AddRemovePageTile();
            tileGroup.Items.Add(tileRemovePage);
        }

        /// <summary>
        /// Opens the editor for the clicked item tile, marks the item deleted when BuildItem
        /// returns false, then redraws the page's group from the view model.
        /// </summary>
        private void tileGeneral_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                var activePage = _vm.Pages?.FirstOrDefault(f => f.PageName.Equals(speedMenuTabControl.SelectedTabPage.Name));
                var tileGroup = e.Item.Group;
                var tileControl = tileGroup.Control;
                if (activePage != null)
                {
                    var itemTag = e.Item.Tag;
                    Guid itemGuid = Guid.Empty;
                    // Tags set in this form hold a Guid; any other tag is cast to
                    // SpeedMenuPageItemViewModel, and a value of another type throws into the
                    // catch.
                    if (itemTag.GetType() == typeof(Guid)) { itemGuid = (Guid)itemTag; }
                    else { itemGuid = ((SpeedMenuPageItemViewModel)itemTag).Guid; }
                    var activePageItem = activePage.PageItems?.FirstOrDefault(i => i.Guid == itemGuid);
                    // A tile whose Guid is not among the page's items is ignored.
                    if (activePageItem == null) { return; }

                    // BuildItem returns false when the editor was aborted, when a cancelled item
                    // still has its placeholder title, or when no tile with the item's Guid was
                    // found.
                    var result = BuildItem(activePageItem, tileGroup);
                    if (!result)
                    {
                        activePageItem.MarkedForDeletion = true;
                    }

                    // Clearing and redrawing hides deleted items and puts the action tiles last
                    // again.
                    tileGroup.Items.Clear();
                    LoadPageItems(activePage, tileGroup);
                    return;

                }

            }
            catch (Exception ex)
            {
                // Failures here are logged but no message is shown.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }



        /// <summary>
        /// Turns a click on the "Add New Page" tab into a prompt for a page name; that tab itself
        /// is never selected.
        /// </summary>
        private void speedMenuTabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            if (e.Page == _tabPageNew)
            {
                // Cancelling here keeps the new-page tab from becoming selected, whatever the
                // dialog returns.
                e.Cancel = true;
                using (var frm = new GetSpeedMenuPageNameForm(string.Empty))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        string pageName = frm.SelectedPageName;
                        // Uniqueness is checked against the Names of the tabs now shown, using a
                        // case-sensitive Equals, because tile handlers find pages by that name.
                        var existingTab = speedMenuTabControl.TabPages.FirstOrDefault(f => f.Name.Equals(pageName));
                        if (existingTab == null)
                        {
                            var newTab = new XtraTabPage();
                            var tileControl = new TileControl();
                            var tileGroup = new TileGroup();
                            tileControl.AllowDragTilesBetweenGroups = false;
                            tileControl.AllowDrag = false;
                            tileControl.AllowDrop = false;
                            tileControl.Orientation = Orientation.Horizontal;
                            // A new page starts with only the two action tiles.
                            var tileNewItem = AddNewItemTile();
                            tileGroup.Items.Add(tileNewItem);
                            var tileRemovePage = AddRemovePageTile();
                            tileGroup.Items.Add(tileRemovePage);
                            tileControl.Groups.Add(tileGroup);
                            newTab.Text = pageName;
                            newTab.Name = pageName;
                            tileControl.Dock = DockStyle.Fill;
                            newTab.Controls.Add(tileControl);

                            // Removing and re-adding the new-page tab keeps it after the new tab.
                            speedMenuTabControl.TabPages.Remove(_tabPageNew);
                            speedMenuTabControl.TabPages.Add(newTab);
                            speedMenuTabControl.TabPages.Add(_tabPageNew);

                            //after the new tab has been added, you must set it as the selected page
                            speedMenuTabControl.SelectedTabPage = newTab;
                            // Added so tiles on the new tab can find their page by name; if
                            // _vm.Pages is null, nothing is added.
                            var newVm = new SpeedMenuPageViewModel { PageName = pageName };
                            newVm.PageItems = new System.Collections.ObjectModel.ObservableCollection<SpeedMenuPageItemViewModel>();
                            _vm.Pages?.Add(newVm);
                        }
                        else
                        {
                            XtraMessageBox.Show("Page Names Must Be Unique");
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Validates the menu on the UI thread, then starts bgwSave; each failed check hides the
        /// progress panel and returns before the worker starts.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // This count includes pages marked for deletion.
                if ((_vm.Pages?.Count ?? 0) == 0)
                {
                    XtraMessageBox.Show("Cannot save a blank Speed Menu. Please add at least one Page and one Item");
                    return;
                }
                // Shown before the name checks because one of them queries the database.
                progressPanel1.Show();
                _speedMenuName = txtName.Text;
                if (string.IsNullOrWhiteSpace(_speedMenuName))
                {
                    progressPanel1.Hide();
                    XtraMessageBox.Show("Speed Menu Name Required");
                    return;
                }
                // Looks for another menu of this company with the same name, ignoring case and
                // excluding the menu being edited.
                var exists = DoesMenuNameExistWhereNotCurrentId(_vm.Id, _speedMenuName);
                if (exists)
                {
                    progressPanel1.Hide();
                    XtraMessageBox.Show(_speedMenuName + " Already exists as a SpeedMenu Name!");
                    txtName.SelectAll();
                    return;
                }
                // Read here so the worker never touches the check box.
                _markInactive = chkInactive.Checked;
                // Both buttons stay disabled until bgwSave_RunWorkerCompleted, so the worker
                // cannot be started again while busy, which would throw.
                btnCancel.Enabled = false;
                btnSave.Enabled = false;
                bgwSave.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Exceptions from validation are logged and shown, and the worker is not started.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// When the form is shown modally, setting DialogResult closes it and nothing edited is
        /// saved.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Shows the item editor and, on OK, copies the edited values onto the same view-model
        /// object and redraws its tile; the return value tells the caller whether to keep the item.
        /// </summary>
        private bool BuildItem(SpeedMenuPageItemViewModel item, TileGroup tileGroup)
        {
            using (var frm = new AddOrUpdateSpeedMenuItem(item))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    item.VisibleOnMenu = frm.TileItem.VisibleOnMenu;
                    item.TileSize = frm.TileItem.TileSize;
                    item.ShowSKU = frm.TileItem.ShowSKU;
                    item.Size1 = frm.TileItem.Size1;
                    item.Size2 = frm.TileItem.Size2;
                    item.Color = frm.TileItem.Color;
                    item.ColorARGB = frm.TileItem.ColorARGB;
                    item.FontColorARGB = frm.TileItem.FontColorARGB;
                    item.Description = frm.TileItem.Description;
                    // The editor's Guid is copied back, and the tile lookup below matches on it.
                    item.Guid = frm.TileItem.Guid;
                    item.SkuExtended = frm.TileItem.SkuExtended;
                    // Tags are compared as strings, so Guid tags and the action tags can both be
                    // tested without a cast.
                    var tileItem = tileGroup.Items.FirstOrDefault(i => i.Tag.ToString() == frm.TileItem.Guid.ToString()) as TileItem;
                    if (tileItem != null)
                    {
                        // The tile is rebuilt element by element in the same way LoadPageItems
                        // builds it.
                        tileItem.Elements.Clear();
                        var tileElement = new TileItemElement();
                        tileElement.Text = item.Description;
                        tileElement.Appearance.Normal.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12, FontStyle.Bold);
                        tileElement.TextAlignment = TileItemContentAlignment.TopCenter;
                        tileItem.Elements.Add(tileElement);
                        if (item.ShowSize && !string.IsNullOrWhiteSpace(item.FormattedSize))
                        {
                            var tileElementSize = new TileItemElement();
                            tileElementSize.Text = item.FormattedSize;
                            tileElementSize.TextAlignment = TileItemContentAlignment.MiddleLeft;
                            tileElementSize.Appearance.Normal.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
                            tileItem.Elements.Add(tileElementSize);
                        }
                        if (item.ShowColor && !string.IsNullOrWhiteSpace(item.Color))
                        {
                            var tileElementColor = new TileItemElement();
                            tileElementColor.Text = item.Color;
                            tileElementColor.TextAlignment = TileItemContentAlignment.MiddleCenter;
                            tileElementColor.Appearance.Normal.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
                            tileItem.Elements.Add(tileElementColor);
                        }
                        if (item.ShowPrice)
                        {
                            var tileElementPrice = new TileItemElement();
                            tileElementPrice.Text = item.Price.ToString("C");
                            tileElementPrice.TextAlignment = TileItemContentAlignment.MiddleRight;
                            tileElementPrice.Appearance.Normal.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 16, FontStyle.Bold);
                            tileItem.Elements.Add(tileElementPrice);
                        }
                        if (item.ShowSKU)
                        {
                            var tileElementSku = new TileItemElement();
                            tileElementSku.Text = item.SkuExtended;
                            tileElementSku.TextAlignment = TileItemContentAlignment.BottomRight;
                            tileElementSku.Appearance.Normal.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
                            tileItem.Elements.Add(tileElementSku);
                        }
                        if (item.ShowImage &&
                                    !string.IsNullOrWhiteSpace(item.ImageUrl))
                        {

                            var img = AWSImageTools.GetImageFromUrl(item.ImageUrl);
                            var tileElementImage = new TileItemElement();
                            tileElementImage.Image = img;
                            tileElementImage.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
                            tileElementImage.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleLeft;
                            tileItem.Elements.Add(tileElementImage);
                        }

                        if (!item.VisibleOnMenu)
                        {
                            var tileElementInvisible = new TileItemElement();
                            tileElementInvisible.Image = HeadOffice2_5.Properties.Resources.eye_blind;
                            tileElementInvisible.ImageOptions.ImageScaleMode = TileItemImageScaleMode.NoScale;
                            tileElementInvisible.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomLeft;
                            tileItem.Elements.Add(tileElementInvisible);
                        }
                        else
                        {
                            var tileElementInvisible = new TileItemElement();
                            tileElementInvisible.Image = HeadOffice2_5.Properties.Resources.eye;
                            tileElementInvisible.ImageOptions.ImageScaleMode = TileItemImageScaleMode.NoScale;
                            tileElementInvisible.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomLeft;
                            tileItem.Elements.Add(tileElementInvisible);
                        }
                        tileItem.ItemSize = (TileItemSize)item.TileSize;
                        tileItem.ItemClick += tileGeneral_ItemClick;
                        tileItem.Tag = item.Guid;


                        var colorParts = item.ColorARGB?.Split(',');
                        if (colorParts?.Length == 4)
                        {
                            var colorA = Convert.ToInt32(colorParts[1]);
                            var colorR = Convert.ToInt32(colorParts[2]);
                            var colorG = Convert.ToInt32(colorParts[3]);
                            tileItem.AppearanceItem.Normal.BackColor = Color.FromArgb(colorA, colorR, colorG);
                            tileItem.AppearanceItem.Normal.ForeColor = Color.Black;
                        }
                        if (!string.IsNullOrWhiteSpace(item.FontColorARGB))
                        {
                            var fcolorParts = item.FontColorARGB?.Split(',');
                            if (fcolorParts?.Length == 4)
                            {
                                var fcolorA = Convert.ToInt32(fcolorParts[1]);
                                var fcolorR = Convert.ToInt32(fcolorParts[2]);
                                var fcolorG = Convert.ToInt32(fcolorParts[3]);
                                tileItem.AppearanceItem.Normal.ForeColor = Color.FromArgb(fcolorA, fcolorR, fcolorG);
                            }
                        }
                        else
                        {

                            tileItem.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
                        }
                        tileGroup.Items.Add(tileItem);
                        // True tells the caller to keep the item.
                        return true;
                    }
                }
                else
                {
                    // Abort from the editor means the item is dropped.
                    if (frm.DialogResult == DialogResult.Abort) {
                        return false;
                    }
                    // A cancelled item still carrying the placeholder title from
                    // TileNewItem_ItemClick is dropped; any other cancelled item is kept
                    // unchanged.
                    if (frm.TileItem.Description == "New Title") {
                        return false;
                    }
                    return true;
                }
                // Reached when the editor returned OK but no tile carried the returned Guid; the
                // caller then marks the item deleted.
                return false;
            }
        }

        /// <summary>
        /// Deletes the stored rows of pages marked for deletion, all their items first and then the
        /// page, and commits them with its own SaveChanges.
        /// </summary>
        private void HandlePageDeletions()
        {
            try
            {
                // Pages that were never stored (IsNew) have no rows, so clearing their flag in the
                // view model is enough.
                var pages = _vm.Pages.Where(i => i.MarkedForDeletion && !i.IsNew)?.ToList();
                foreach (var p in pages)
                {
                    var dbPage = EntityTools.GetSpeedMenuPageById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), p.Id);
                    if (dbPage != null && !dbPage.IsNullEntity)
                    {
                        // Every item of the page is deleted, whatever its own MarkedForDeletion
                        // flag.
                        var items = p.PageItems.ToList();
                        foreach (var i in items)
                        {
                            var dbItem = EntityTools.GetSpeedMenuPageItemById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), i.Id);
                            if (dbItem != null && !dbItem.IsNullEntity)
                            {
                                dbItem.Delete();
                            }
                        }

                        dbPage.Delete();
                    }
                }
                // This commit runs before the rest of the update is saved, so page deletions are
                // stored even if the later SaveChanges fails; any exception here is only logged.
                GlobalPM.Instance.SaveChanges(SaveOptions.DataConcurrencyOptimisticUpdateAllFields);
            }
            catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// Returns true if a menu of the current company has this display name; the Like query
        /// narrows the rows, then an in-memory comparison ignores case, so "Lunch" matches an
        /// existing "LUNCH".
        /// </summary>
        private bool DoesMenuNameExist(string name)
        {
            using (var svc = new SpeedMenuService())
            {
                //first check existing menu names
                var query = new RdbQuery(typeof(RT2_5.Models.SpeedMenu));
                query.AddClause(SpeedMenuDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                query.AddClause(SpeedMenuDataRow.DisplayNameEntityColumn, EntityQueryOp.Like, name);
                var menus = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                if (menus.Count() > 0)
                {
                    var menu = menus.FirstOrDefault(i => i.DisplayName.ToLower().Equals(name.ToLower()));
                    return menu != null;
                }
                return false;
            }
        }

        /// <summary>
        /// Works like DoesMenuNameExist but leaves out the row whose Id equals speedMenuId, so an
        /// edited menu does not clash with its own name.
        /// </summary>
        private bool DoesMenuNameExistWhereNotCurrentId(long speedMenuId, string name)
        {
            using (var svc = new SpeedMenuService())
            {
                //first check existing menu names
                var query = new RdbQuery(typeof(RT2_5.Models.SpeedMenu));
                query.AddClause(SpeedMenuDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                query.AddClause(SpeedMenuDataRow.DisplayNameEntityColumn, EntityQueryOp.Like, name);
                query.AddClause(SpeedMenuDataRow.IdEntityColumn, EntityQueryOp.NE, speedMenuId);
                var menus = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                if (menus.Count() > 0)
                {
                    var menu = menus.FirstOrDefault(i => i.DisplayName.ToLower().Equals(name.ToLower()));
                    return menu != null;
                }
                return false;
            }
        }
        /// <summary>
        /// Runs on the worker thread and uses only fields set before RunWorkerAsync; the result
        /// goes to _saveResult, and any exception reaches bgwSave_RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgwSave_DoWork(object sender, DoWorkEventArgs e)
        {
            // For a new menu, the menu, each non-deleted page and each non-deleted item are
            // created through the persistence manager and stored by the single SaveChanges below.
            if (_vm.IsNew)
            {
                var entities = new EntityList<Entity>();
                var exists = DoesMenuNameExist(_speedMenuName);
                var speedMenu = RT2_5.Models.SpeedMenu.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, _speedMenuName, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                speedMenu.Inactive = _markInactive;
                entities.Add(speedMenu);
                var pages = _vm.Pages?.Where(i => !i.MarkedForDeletion).ToList();
                foreach (var p in pages)
                {
                    // Pages are linked by speedMenu.Id and items by dbPage.Id, as returned by the
                    // Create calls.
                    var dbPage = SpeedMenuPage.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, speedMenu.Id, p.PageName, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    entities.Add(dbPage);
                    // Items are created in Index order, and each item's visibility is set after
                    // its row is created.
                    var items = p?.PageItems.Where(i => !i.MarkedForDeletion).OrderBy(i => i.Index).ToList();
                    foreach (var i in items)
                    {
                        var dbItem = SpeedMenuPageItem.Create(GlobalPM.Instance.PersistenceManager, dbPage.Id, GlobalPM.Instance.CompanyCode, i.ProductId, i.Index, i.ColorARGB, i.FontColorARGB, i.TileSize, i.ShowImage, i.ShowSKU, i.ShowPrice, i.ShowSize, i.ShowColor, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        dbItem.Visible = i.VisibleOnMenu;
                        entities.Add(dbItem);
                    }
                }
                _saveResult = GlobalPM.Instance.PersistenceManager.SaveChanges();
            }
            else
            {
                // For an existing menu, the name and inactive flag are written first, marked pages
                // are deleted next, then each remaining page is added or updated.
                _vm.DisplayName = _speedMenuName;
                // The stored menu is loaded by _vm.Id and changed in place.
                var dbMenu = EntityTools.GetSpeedMenuById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), _vm.Id);
                dbMenu.DisplayName = _vm.DisplayName;
                dbMenu.Inactive = _markInactive;
                // The IsNew resets collected here run only after a successful save, so a failed
                // save leaves those pages and items new for the next try.
                var markStored = new List<Action>();
                HandlePageDeletions();
                var pages = _vm.Pages.Where(i => !i.MarkedForDeletion)?.ToList();
                foreach (var p in pages)
                {
                    // A page not yet stored gets a new row, plus rows for its non-deleted items.
                    if (p.IsNew)
                    {
                        var dbPage = SpeedMenuPage.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, dbMenu.Id, p.PageName, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        // IsNew is cleared once the save succeeds, so the page is then treated as
                        // stored.
                        markStored.Add(() => p.IsNew = false);
                        var items = p?.PageItems.Where(i => !i.MarkedForDeletion).OrderBy(i => i.Index).ToList();
                        foreach (var i in items)
                        {
                            var dbItem = SpeedMenuPageItem.Create(GlobalPM.Instance.PersistenceManager, dbPage.Id, GlobalPM.Instance.CompanyCode, i.ProductId, i.Index, i.ColorARGB, i.FontColorARGB, i.TileSize, i.ShowImage, i.ShowSKU, i.ShowPrice, i.ShowSize, i.ShowColor, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            dbItem.Visible = i.VisibleOnMenu;
                        }
                    }
                    else
                    {
                        // For a stored page, its stored items are loaded once by Id and matched to
                        // each view-model item below.
                        var itemIds = p?.PageItems?.ToList()?.Select(o => o.Id)?.ToList();
                        var dbPageItems = EntityTools.GetSpeedMenuPageItemByIds(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), itemIds);
                        var dbPage = EntityTools.GetSpeedMenuPageById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), p.Id);
                        // The page name is written, so renamed pages are stored.
                        dbPage.PageName = p.PageName;

                        // Each item takes one of three paths: new and not deleted gets a new row;
                        // stored and marked gets its row deleted; stored and kept has its row's
                        // fields overwritten from the view model.
                        foreach (var pageItem in p?.PageItems.OrderBy(i => i.Index).ToList())
                            {
                                if (pageItem.IsNew && !pageItem.MarkedForDeletion)
                                {
                                    //add new item
                                    var dbItem = SpeedMenuPageItem.Create(GlobalPM.Instance.PersistenceManager, dbPage.Id, GlobalPM.Instance.CompanyCode, pageItem.ProductId, pageItem.Index, pageItem.ColorARGB, pageItem.FontColorARGB, pageItem.TileSize, pageItem.ShowImage, pageItem.ShowSKU, pageItem.ShowPrice, pageItem.ShowSize, pageItem.ShowColor, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                    dbItem.Visible = pageItem.VisibleOnMenu;
                                    markStored.Add(() => pageItem.IsNew = false);
                                }
                                else if (pageItem.Id != 0)
                                {
                                    var dbItem = dbPageItems.FirstOrDefault(o => o.Id == pageItem.Id);
                                    if (dbItem != null)
                                    {
                                        if (pageItem.MarkedForDeletion)
                                        {
                                            dbItem.Delete();
                                            // Continue skips the field copy for a deleted row.
                                            continue;
                                        }
                                        dbItem.ColorARGB = pageItem.ColorARGB;
                                        dbItem.FontColorARGB = pageItem.FontColorARGB;
                                        dbItem.ProductId = pageItem.ProductId;
                                        dbItem.TileSize = pageItem.TileSize;
                                        dbItem.ItemIndex = pageItem.Index;
                                        dbItem.ShowColor = pageItem.ShowColor;
                                        dbItem.ShowPrice = pageItem.ShowPrice;
                                        dbItem.ShowSKU = pageItem.ShowSKU;
                                        dbItem.ShowSize = pageItem.ShowSize;
                                        dbItem.ShowImage = pageItem.ShowImage;
                                        dbItem.Visible = pageItem.VisibleOnMenu;
                                    }
                                }
                            }
                        }
                    }
                // One SaveChanges commits the menu fields, new pages and items, item updates and
                // item deletions together.
                _saveResult = GlobalPM.Instance.PersistenceManager.SaveChanges();
                if (_saveResult?.Ok ?? false)
                {
                    markStored.ForEach(a => a());
                }
            }
        }

        /// <summary>
        /// Runs after DoWork ends; on success it closes the form with OK, otherwise it shows the
        /// error and re-enables both buttons so the user can save again.
        /// </summary>
        private void bgwSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hidden first so every path below leaves the panel off.
            progressPanel1.Hide();
            if (e.Error != null)
            {
                LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo, false);
                // The rows this attempt added are dropped, so that saving again does not add them twice.
                GlobalPM.Instance.PersistenceManager.RejectChanges();
                XtraMessageBox.Show(e.Error.Message);
                btnCancel.Enabled = true;
                btnSave.Enabled = true;
                return;
            }
            // A null _saveResult counts as failure.
            if (_saveResult?.Ok ?? false)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                // A failed save without an exception shows no message; only the buttons are
                // re-enabled.
                if (_saveResult?.Exception != null)
                {
                    XtraMessageBox.Show(_saveResult.Exception.Message);
                }
                btnCancel.Enabled = true;
                btnSave.Enabled = true;
            }
        }
    }
}
