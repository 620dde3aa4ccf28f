/*
 * Provides a modal editor for one speed-menu page, made of a page name and a grid of item tiles.
 * The constructors set up the working view model _vm, and the Load handler calls LoadItems, which
 * rebuilds every tile from _vm.PageItems. Each tile's Tag holds its item's Guid, which is how
 * clicks, edits and drag reordering find the item behind a tile. Adding, editing or deleting an
 * item changes _vm first and then calls LoadItems to redraw. Dragging starts a one-shot timer that
 * writes the new tile order back into Index, and Save checks the name and returns _vm as
 * ResultingViewModel with OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using EntityServices.Enums;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using RT_CoreUi.AWS;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.SpeedMenu
{
    public partial class AddOrUpdateSpeedMenuPage : XtraForm
    {
        /// <summary>
        /// Working copy of the page; every handler reads and writes it, and Save returns this same
        /// object.
        /// </summary>
        private SpeedMenuPageViewModel _vm;
        /// <summary>
        /// Used to create a page: it starts with an empty item list, so LoadItems has a non-null
        /// collection to draw and new items can be added straight away.
        /// </summary>
        public AddOrUpdateSpeedMenuPage() 
        {
            InitializeComponent();
            _vm = new SpeedMenuPageViewModel();
            _vm.PageItems = new System.Collections.ObjectModel.ObservableCollection<SpeedMenuPageItemViewModel>();
            // Enables dragging tiles within the single group; the end of each drag is what
            // triggers the Index rewrite in ReOrderTimer_Tick.
            pageTiles.AllowDrag = true;
            pageTiles.AllowDragTilesBetweenGroups = false;
            pageTiles.AllowDrop = true;
            pageTiles.Orientation = System.Windows.Forms.Orientation.Horizontal;
        }
        public AddOrUpdateSpeedMenuPage(SpeedMenuPageViewModel vm) 
        {
            InitializeComponent();
            txtPageName.EditValue = vm.PageName;
            // The form edits a copy of the page and of each of its items, so a cancel leaves the
            // caller's view model as it was; Save hands the copy back as ResultingViewModel.
            _vm = new SpeedMenuPageViewModel { Cols = vm.Cols, Id = vm.Id, IsNew = vm.IsNew, MarkedForDeletion = vm.MarkedForDeletion, PageGuid = vm.PageGuid, PageName = vm.PageName, Rows = vm.Rows };
            // Each item is cloned through the SpeedMenuPageItemViewModel copy constructor, so
            // editing an item here does not change the caller's item objects.
            _vm.PageItems = new System.Collections.ObjectModel.ObservableCollection<SpeedMenuPageItemViewModel>(vm.PageItems?.Select(i => new SpeedMenuPageItemViewModel(i)).ToList());
            pageTiles.AllowDrag = true;
            pageTiles.AllowDragTilesBetweenGroups = false;
            pageTiles.AllowDrop = true;
            pageTiles.Orientation = System.Windows.Forms.Orientation.Horizontal;
        }

        /// <summary>
        /// Stays null until btnSave_Click succeeds, so a caller should read it only after the
        /// dialog returns OK.
        /// </summary>
        public SpeedMenuPageViewModel ResultingViewModel { get; set; }

        /// <summary>
        /// Creates a placeholder tile and its view model, then clicks the tile in code so the item
        /// editor opens at once. The tile's final content comes from LoadItems after the editor
        /// closes.
        /// </summary>
        private void btnAddPageItem_Click(object sender, EventArgs e)
        {
            try
            {
                var tile = new TileItem();
                tile.ItemSize = TileItemSize.Wide;
                tile.Text = "New Tile";
                tile.ItemClick += TileTender_ItemClick; // Set the event handler for item click

                // Index is one past the current tile count: with three tiles shown, the new item
                // gets 4, which sorts it last until a drag renumbers the tiles from 0.
                var index = itemGroup.Items.Count + 1;
                var group = pageTiles.Groups?.FirstOrDefault();
                var newItem = new SpeedMenuPageItemViewModel(index);
                newItem.Description = "New Title";
                newItem.VisibleOnMenu = true;
                // The Guid in Tag is the only link between a tile and its item;
                // TileTender_ItemClick, BuildItem and ReOrderTimer_Tick all look items up by it.
                tile.Tag = newItem.Guid;
                tile.ItemSize = (TileItemSize)newItem.TileSize;
                _vm.PageItems.Add(newItem);
                itemGroup.Items.Add(tile);
                // Raises TileTender_ItemClick straight away. Because the tile's Text is still "New
                // Tile", that handler takes the new-item branch and opens the editor directly,
                // without the edit-or-delete prompt.
                tile?.PerformItemClick();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Routes a tile click. A placeholder tile goes straight to BuildItem, while any other tile
        /// first asks whether to edit or delete it. Edit reuses BuildItem, and delete needs a
        /// second confirmation. Both only set MarkedForDeletion and redraw, so removed items stay
        /// in _vm.PageItems. Exceptions here are logged without showing a message.
        /// </summary>
        private void TileTender_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                var item = _vm.PageItems?.FirstOrDefault(i => i.Guid == (Guid)e.Item.Tag);
                if (item == null) return;
                // Tiles rebuilt by LoadItems never set Text, so only the placeholder from
                // btnAddPageItem_Click matches "New Tile". Once the grid is redrawn, later clicks
                // on the same item go through the prompt.
                if (item.IsNew && e.Item.Text == "New Tile")
                {
                    // A false result means a new item was cancelled while still on its
                    // placeholder, so it is hidden by marking it deleted rather than removed from
                    // the collection.
                    if (!BuildItem(item))
                    {
                        item.MarkedForDeletion = true;
                    }
                    LoadItems();
                    return;
                }
                using (EditOrDeletePrompt editOrDeletePrompt = new EditOrDeletePrompt())
                {
                    // Yes means edit and No means delete; any other result closes the prompt with
                    // no change.
                    if (editOrDeletePrompt.ShowDialog() == DialogResult.Yes)
                    {
                        if (!BuildItem(item))
                        {
                            item.MarkedForDeletion = true;
                        }
                        LoadItems(); // reload the items
                        return;
                    }
                    else if (editOrDeletePrompt.DialogResult == DialogResult.No)
                    {
                        if (XtraMessageBox.Show("Are you sure you want to delete" +
                            $"  PageItem {item.Description}" +
                            $" from SpeedMenuPage {_vm.PageName}?", "Confirm Deletion", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            item.MarkedForDeletion = true;
                            LoadItems(); // reload the items
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Opens the item editor on item and copies the edited fields back onto it. On OK it finds
        /// the tile whose Tag matches the edited Guid and redraws that tile's elements, size and
        /// colours. On cancel it returns false only for an untouched new item. It also returns
        /// false when OK is pressed but no tile carries that Guid, and the caller then marks the
        /// item deleted.
        /// </summary>
        private bool BuildItem(SpeedMenuPageItemViewModel item)
        {
            using (AddOrUpdateSpeedMenuItem frm = new AddOrUpdateSpeedMenuItem(item))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Copies field by field into the existing object instead of replacing it, so
                    // the instance held in _vm.PageItems is the one that gets updated.
                    item.VisibleOnMenu = frm.TileItem.VisibleOnMenu;
                    item.TileSize = frm.TileItem.TileSize;
                    item.ShowSKU = frm.TileItem.ShowSKU;
                    item.Size1 = frm.TileItem.Size1;
                    item.Size2 = frm.TileItem.Size2;
                    item.Color = frm.TileItem.Color;
                    item.ColorARGB  = frm.TileItem.ColorARGB;
                    item.FontColorARGB = frm.TileItem.FontColorARGB;
                    item.Description = frm.TileItem.Description;
                    // The Guid is copied back as well, and the lookup below uses the editor's
                    // Guid, so a tile is found only if the editor kept the Guid stored in the
                    // tile's Tag.
                    item.Guid = frm.TileItem.Guid;
                    item.SkuExtended = frm.TileItem.SkuExtended;
                    // Tags are compared as strings, which matches the boxed Guid in Tag against
                    // the editor's Guid.
                    var tile = itemGroup.Items.FirstOrDefault(i => i.Tag.ToString() == frm.TileItem.Guid.ToString()) as TileItem;
                    if (tile != null) // if itemgroup contains a tile with the same guid as the item then update the tile // i.e. edit the tile
                    {
                        tile.Elements.Clear(); // update the UI with the changes made in the form
                        var element = new TileItemElement();
                        element.Text = item.Description;
                        element.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12, FontStyle.Bold);
                        element.TextAlignment = TileItemContentAlignment.MiddleCenter;
                        tile.Elements.Add(element);
                        // Elements are placed by position: description centred, size bottom-left,
                        // colour name bottom-centre, price bottom-right, SKU top-left, image
                        // bottom-centre and the visibility eye top-right. LoadItems uses the same
                        // layout, except that it puts the description top-centre with word wrap
                        // and fixes the image height at 60.
                        if (item.ShowSize && !string.IsNullOrWhiteSpace(item.FormattedSize))
                        {
                            var size = new TileItemElement();
                            size.Text = item.FormattedSize;
                            size.TextAlignment = TileItemContentAlignment.BottomLeft;
                            size.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
                            tile.Elements.Add(size);
                        }
                        if (item.ShowColor && !string.IsNullOrWhiteSpace(item.Color))
                        {
                            var color = new TileItemElement();
                            color.Text = item.Color;
                            color.TextAlignment = TileItemContentAlignment.BottomCenter;
                            color.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
                            tile.Elements.Add(color);
                        }
                        if (item.ShowPrice)
                        {
                            var price = new TileItemElement();
                            // "C" formats the price with the current culture's currency settings.
                            price.Text = item.Price.ToString("C");
                            price.TextAlignment = TileItemContentAlignment.BottomRight;
                            price.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 16, FontStyle.Bold);
                            tile.Elements.Add(price);
                        }
                        if (item.ShowSKU)
                        {
                            var sku = new TileItemElement();
                            sku.Text = item.SkuExtended;
                            sku.TextAlignment = TileItemContentAlignment.TopLeft;
                            sku.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
                            tile.Elements.Add(sku);
                        }
                        if (item.ShowImage && !string.IsNullOrWhiteSpace(item.ImageUrl))
                        {
                            var image = AWSImageTools.GetImageFromUrl(item.ImageUrl);
                            var imageElement = new TileItemElement();
                            imageElement.Image = image;
                            imageElement.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
                            imageElement.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
                            tile.Elements.Add(imageElement);
                        }
                        if (!item.VisibleOnMenu)
                        {
                            var visibleElement = new TileItemElement();
                            visibleElement.Image = Properties.Resources.eye_blind;
                            visibleElement.ImageOptions.ImageScaleMode = TileItemImageScaleMode.AlwaysScale;
                            visibleElement.ImageOptions.ImageAlignment = TileItemContentAlignment.TopRight;
                            tile.Elements.Add(visibleElement);
                        }
                        else
                        {
                            var visibleElement = new TileItemElement();
                            visibleElement.Image = Properties.Resources.eye;
                            visibleElement.ImageOptions.ImageScaleMode = TileItemImageScaleMode.AlwaysScale;
                            visibleElement.ImageOptions.ImageAlignment = TileItemContentAlignment.TopRight;
                            tile.Elements.Add(visibleElement);
                        }
                        tile.ItemSize = (TileItemSize)item.TileSize;
                        tile.ItemClick += TileTender_ItemClick; // Set the event handler for item click
                        tile.Tag = item.Guid;
                        // ColorARGB is read as four comma-separated numbers with alpha first, and
                        // the alpha part is skipped: "255,10,20,30" gives an opaque RGB(10,20,30)
                        // background. Any other number of parts leaves the background unchanged.
                        var colorString = item.ColorARGB?.Split(',');
                        if (colorString?.Length == 4)
                        {
                            // Convert.ToInt32 throws on text that is not a number, and
                            // Color.FromArgb throws on parts outside 0 to 255; either exception
                            // reaches the catch in TileTender_ItemClick.
                            int r = Convert.ToInt32(colorString[1]);
                            int g = Convert.ToInt32(colorString[2]);
                            int b = Convert.ToInt32(colorString[3]);
                            tile.AppearanceItem.Normal.BackColor = Color.FromArgb(r, g, b);
                            tile.AppearanceItem.Normal.ForeColor = Color.Black;
                        }
                        // A font colour, when present, overrides the black set along with the
                        // background. An empty FontColorARGB falls back to black, and a value
                        // without four parts keeps the colour set before.
                        if (!string.IsNullOrWhiteSpace(item.FontColorARGB))
                        {
                            var fontColorString = item.FontColorARGB?.Split(',');
                            if (fontColorString?.Length == 4)
                            {
                                int r = Convert.ToInt32(fontColorString[1]);
                                int g = Convert.ToInt32(fontColorString[2]);
                                int b = Convert.ToInt32(fontColorString[3]);
                                tile.AppearanceItem.Normal.ForeColor = Color.FromArgb(r, g, b);
                            }
                        }
                        else
                        {
                            tile.AppearanceItem.Normal.ForeColor = Color.Black;
                        }
                        itemGroup.Items.Add(tile);
                        return true;
                    }
                }
                else
                {
                    // If the editor is cancelled, only a new tile still on its placeholder description
                    // counts as a failure. Cancelling an edit of an existing tile keeps it
                    // unchanged.
                    if (item.IsNew && frm.TileItem.Description == "New Title")
                    {
                        return false;
                    }
                    return true;
                }
            }

            // Reached when OK was pressed but no tile in itemGroup has the edited Guid.
            return false;
        }

        /// <summary>
        /// Checks the page name, then publishes _vm with its items sorted by Index. Items marked
        /// for deletion stay in the list with their flag set, so the caller can act on them.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A name of only spaces is rejected here as well as an empty one.
                var pageName = txtPageName.Text;
                if (string.IsNullOrWhiteSpace(pageName))
                {
                    XtraMessageBox.Show("Page Name is required");
                    return;
                }
                // ResultingViewModel is the same object as _vm, not a copy, so the caller gets
                // every change made while the dialog was open.
                _vm.PageName = pageName;
                ResultingViewModel = _vm;
                // Sorting here puts PageItems in Index order, because drags only change Index and
                // never move items within the collection.
                ResultingViewModel.PageItems = new System.Collections.ObjectModel.ObservableCollection<SpeedMenuPageItemViewModel>(_vm.PageItems?.OrderBy(i => i.Index).ToList());
                // Setting DialogResult closes the modal form and returns OK to the caller of
                // ShowDialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Draws the initial tiles once the form has loaded.
        /// </summary>
        private void AddOrUpdateSpeedMenuPage_Load(object sender, EventArgs e)
        {
            LoadItems();
        }

        /// <summary>
        /// Rebuilds the whole tile grid from _vm.PageItems. It clears itemGroup and then creates
        /// one tile for each item not marked for deletion, in ascending Index order, with its text
        /// elements, optional image, visibility eye, size, Tag and colours. Every add, edit, delete
        /// and reorder ends here, so the grid follows the view model. An exception is logged and
        /// leaves whatever tiles were added before it.
        /// </summary>
        private void LoadItems()
        {
            try
            {
                if (_vm.PageItems == null) return;
                // Clearing first is needed because every tile is recreated below; without it, each
                // redraw would add a second set of tiles.
                itemGroup.Items.Clear();
                // Deleted items are only filtered out of the view and keep their old Index values,
                // since ReOrderTimer_Tick renumbers only the tiles on screen.
                var workingPageItems = _vm.PageItems?.Where(i => !i.MarkedForDeletion).OrderBy(i => i.Index).ToList();
                foreach (var item in workingPageItems)
                {
                    var tile = new TileItem();
                    var element = new TileItemElement();
                    element.Text = item.Description;
                    element.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12, FontStyle.Bold);
                    element.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    element.TextAlignment = TileItemContentAlignment.TopCenter;
                    tile.Elements.Add(element);
                    if (item.ShowSize && !string.IsNullOrWhiteSpace(item.FormattedSize))
                    {
                        var size = new TileItemElement();
                        size.Text = item.FormattedSize;
                        size.TextAlignment = TileItemContentAlignment.BottomLeft;
                        size.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
                        tile.Elements.Add(size);
                    }
                    if (item.ShowColor && !string.IsNullOrWhiteSpace(item.Color))
                    {
                        var color = new TileItemElement();
                        color.Text = item.Color;
                        color.TextAlignment = TileItemContentAlignment.BottomCenter;
                        color.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
                        tile.Elements.Add(color);
                    }
                    if (item.ShowPrice)
                    {
                        var price = new TileItemElement();
                        price.Text = item.Price.ToString("C");
                        price.TextAlignment = TileItemContentAlignment.BottomRight;
                        price.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 16, FontStyle.Bold);
                        tile.Elements.Add(price);
                    }
                    if (item.ShowSKU)
                    {
                        var sku = new TileItemElement();
                        sku.Text = item.SkuExtended;
                        sku.TextAlignment = TileItemContentAlignment.TopLeft;
                        sku.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
                        tile.Elements.Add(sku);
                    }
                    if (item.ShowImage && !string.IsNullOrWhiteSpace(item.ImageUrl))
                    {
                        var image = AWSImageTools.GetImageFromUrl(item.ImageUrl);
                        var imageElement = new TileItemElement();
                        imageElement.Image = image;
                        imageElement.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
                        imageElement.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
                        imageElement.Height = 60; // set the height of the image element
                        tile.Elements.Add(imageElement);
                    }
                    // Every tile gets one eye icon in the top-right corner: the crossed-out one
                    // when the item is hidden from the menu, and the open one otherwise.
                    if (!item.VisibleOnMenu)
                    {
                        var visibleElement = new TileItemElement();
                        visibleElement.Image = Properties.Resources.eye_blind;
                        visibleElement.ImageOptions.ImageScaleMode = TileItemImageScaleMode.AlwaysScale;
                        visibleElement.ImageOptions.ImageAlignment = TileItemContentAlignment.TopRight;
                        tile.Elements.Add(visibleElement);
                    }
                    else
                    {
                        var visibleElement = new TileItemElement();
                        visibleElement.Image = Properties.Resources.eye;
                        visibleElement.ImageOptions.ImageScaleMode = TileItemImageScaleMode.AlwaysScale;
                        visibleElement.ImageOptions.ImageAlignment = TileItemContentAlignment.TopRight;
                        tile.Elements.Add(visibleElement);
                    }
                    tile.ItemSize = (TileItemSize)item.TileSize;
                    tile.ItemClick += TileTender_ItemClick; // Set the event handler for item click
                    tile.Tag = item.Guid;
                    // Same ARGB parsing as in BuildItem: four parts, alpha skipped. A parse
                    // failure here is caught below and stops the rebuild at that tile.
                    var colorString = item.ColorARGB?.Split(',');
                    if (colorString?.Length == 4)
                    {
                        int r = Convert.ToInt32(colorString[1]);
                        int g = Convert.ToInt32(colorString[2]);
                        int b = Convert.ToInt32(colorString[3]);
                        tile.AppearanceItem.Normal.BackColor = Color.FromArgb(r, g, b);
                        tile.AppearanceItem.Normal.ForeColor = Color.Black;
                    }
                    if (!string.IsNullOrWhiteSpace(item.FontColorARGB))
                    {
                        var fontColorString = item.FontColorARGB?.Split(',');
                        if (fontColorString?.Length == 4)
                        {
                            int r = Convert.ToInt32(fontColorString[1]);
                            int g = Convert.ToInt32(fontColorString[2]);
                            int b = Convert.ToInt32(fontColorString[3]);
                            tile.AppearanceItem.Normal.ForeColor = Color.FromArgb(r, g, b);
                        }
                    }
                    else
                    {
                        tile.AppearanceItem.Normal.ForeColor = Color.Black;
                    }
                    itemGroup.Items.Add(tile);
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

            }
        }

        /// <summary>
        /// Only starts the timer; the new order is read in ReOrderTimer_Tick about one second
        /// later, given the 1000 ms interval set in the designer.
        /// </summary>
        private void pageTiles_EndItemDragging(object sender, TileItemDragEventArgs e)
        {
            try
            {
                ReOrderTimer.Start();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Runs once for each drag, because the timer is stopped first. It then walks the tiles in
        /// their on-screen order, writes each position (0, 1, 2, and so on) into the matching
        /// item's Index, and calls LoadItems so the grid is redrawn from that order.
        /// </summary>
        private void ReOrderTimer_Tick(object sender, EventArgs e)
        {
            ReOrderTimer.Stop();
            var tiles = itemGroup.Items;
            for (int i = 0; i < tiles.Count; i++)
            {
                var guid = tiles[i].Tag;
                // Relies on each tile's Tag being the Guid of an item in _vm.PageItems, which
                // holds for tiles made by LoadItems and btnAddPageItem_Click.
                var item = _vm.PageItems.FirstOrDefault(j => j.Guid == (Guid)guid);
                item.Index = i;
            }
            LoadItems();
        }

        private void txtPageName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Limits typed input. Backspace always passes, and any other character is swallowed once
        /// the text is 19 characters long. Text set in code, such as the page name loaded by the
        /// constructor, is not limited here.
        /// </summary>
        private void txtPageName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back)
            {
                // allow the backspace key to be pressed
            }
            else
            {
                var textLength = txtPageName.Text.Length;
                if (textLength >= 19)
                {
                    // disable the typing event
                    e.Handled = true;
                }
            }
        }
    }
}
