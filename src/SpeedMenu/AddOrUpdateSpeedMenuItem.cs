/*
 * Provides a modal editor for one speed menu tile. The constructor copies a
 * SpeedMenuPageItemViewModel into a working AddOrUpdateSpeedMenuPageItemViewModel and fills the
 * controls. The product lookup runs a stored-procedure search in the background as the user types,
 * and closing the lookup loads the chosen product's details into the working model. Colors are
 * held as "A,R,G,B" strings: the color pickers' CloseUp handlers write them and the constructor
 * reads them back. Nothing reaches the caller's object until Accept Changes copies the working
 * model into TileItem. The caller learns the outcome from DialogResult: OK for save, Abort for
 * delete and Cancel otherwise.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT_CoreUi.AWS;
using RT_CoreUi.Utilities;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace HeadOffice2_5.SpeedMenu
{
    /// <summary>
    /// The form is meant to be shown as a dialog. Every button ends it by setting DialogResult, and
    /// the caller reads TileItem afterwards.
    /// </summary>
    public class AddOrUpdateSpeedMenuItem : XtraForm
    {
        /// <summary>
        /// Working copy that collects the product choice, colors and show flags while the form is
        /// open. All edits land here first, so closing with Cancel leaves the caller's item
        /// untouched.
        /// </summary>
        private AddOrUpdateSpeedMenuPageItemViewModel _vm;
        /// <summary>
        /// Backing field for TileItem. It holds the same object the caller passed to the
        /// constructor, so the writes in btnSave_Click are what the caller sees.
        /// </summary>
        private SpeedMenuPageItemViewModel _tileItem;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.ColorPickEdit backgroundColorPicker;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookupTileSize;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Bound to the tile size lookup. InitializeComponent only gives it a design-time type; the
        /// constructor replaces that with the real list from the working model.
        /// </summary>
        private System.Windows.Forms.BindingSource bsTileSizes;
        private DevExpress.XtraEditors.ColorPickEdit foreColorPicker;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkShowImage;
        private DevExpress.XtraEditors.LabelControl lblPrimaryImage;
        private System.Windows.Forms.PictureBox pictureBoxPrimaryImage;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.LabelControl lblSizeInfo;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.LabelControl lblSku;
        private DevExpress.XtraEditors.PanelControl panelImage;
        private DevExpress.XtraEditors.CheckEdit chkShowColor;
        private DevExpress.XtraEditors.CheckEdit chkShowSize;
        private DevExpress.XtraEditors.CheckEdit chkShowPrice;
        private DevExpress.XtraEditors.CheckEdit chkShowSKU;
        private DevExpress.XtraEditors.LookUpEdit searchLookupProducts;
        /// <summary>
        /// Data source for the product lookup. In auto-suggest mode the rows shown come from the
        /// task assigned to QuerySuggestions, not from this source.
        /// </summary>
        private System.Windows.Forms.BindingSource bsResults;
        /// <summary>
        /// Started after a product is picked in lookupProduct_CloseUp.
        /// </summary>
        private System.Windows.Forms.Timer clearLookup;
        private DevExpress.XtraEditors.CheckEdit chkVisible;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters here. The auto-suggest handler is attached before any value is set, and
        /// the working model is built before the color and flag steps read from it.
        /// </summary>
        public AddOrUpdateSpeedMenuItem(SpeedMenuPageItemViewModel speedMenuPageItemViewModel)
        {
            InitializeComponent();

            searchLookupProducts.AutoSuggest += lookupProducts_AutoSuggest;
            // Sizes the search popup through PopupFormUtilities, passing 0.9 and 0.5 as its two
            // decimal arguments.
            searchLookupProducts.Properties.PopupFormSize = PopupFormUtilities.GetPopupFormScreenSize(0.9M, 0.5M);

            _vm = new AddOrUpdateSpeedMenuPageItemViewModel(speedMenuPageItemViewModel);
            TileItem = speedMenuPageItemViewModel;


            // Shows the stored product id in the lookup before any search has run.
            searchLookupProducts.EditValue = speedMenuPageItemViewModel.ProductId;

            // Expects "A,R,G,B" with exactly four comma parts. A null string or any other count
            // falls through to the default white.
            string[] cArgbValues = speedMenuPageItemViewModel.ColorARGB?.Split(',');
            if (cArgbValues != null && cArgbValues.Length == 4)
            {
                // Index 0 (alpha) is skipped, so the picker always gets an opaque color. A part
                // that is not a number makes Convert.ToInt32 throw, which fails the constructor.
                int r = Convert.ToInt32(cArgbValues[1]);
                int g = Convert.ToInt32(cArgbValues[2]);
                int b = Convert.ToInt32(cArgbValues[3]);
                backgroundColorPicker.Color = Color.FromArgb(r, g, b);
            }
            else
            {

                // With no usable stored color, white is used and written back at once, giving
                // "255,255,255,255", so a save without touching the picker still carries a value.
                backgroundColorPicker.Color = Color.White;
                var c = (Color)backgroundColorPicker.EditValue;
                _vm.ColorARGB = $"{c.A},{c.R},{c.G},{c.B}";
            }

            string[] fArgbValues = speedMenuPageItemViewModel.FontColorARGB?.Split(',');
            if (fArgbValues != null && fArgbValues.Length == 4)
            {
                int r = Convert.ToInt32(fArgbValues[1]);
                int g = Convert.ToInt32(fArgbValues[2]);
                int b = Convert.ToInt32(fArgbValues[3]);
                foreColorPicker.Color = Color.FromArgb(r, g, b);
            }
            else
            {
                // Same fallback for the text color: black is stored as "255,0,0,0".
                foreColorPicker.Color = Color.Black;
                var c = (Color)foreColorPicker.EditValue;
                _vm.FontColorARGB = $"{c.A},{c.R},{c.G},{c.B}";
            }

            bsTileSizes.DataSource = _vm.TileSizes;
            // The tile size lookup's ValueMember is "Id", so this value has to match the Id of one
            // of the TileSizes rows to be displayed.
            lookupTileSize.EditValue = _vm.TileSize;

            chkShowImage.Checked = _vm.ShowImage;
            chkShowSKU.Checked = _vm.ShowSKU;
            chkShowPrice.Checked = _vm.ShowPrice;
            chkShowSize.Checked = _vm.ShowSize;
            chkShowColor.Checked = _vm.ShowColor;
            chkVisible.Checked = _vm.VisibleOnMenu;
            lblSku.Text = _vm.SkuExtended;
            lblSizeInfo.Text = _vm.FormattedSize;
            lblColor.Text = _vm.Color;
            // The "C" format uses the current culture's currency symbol and decimals.
            lblPrice.Text = _vm.Price.ToString("C");
            // These four blocks replace the size, color, SKU and image flags that were just
            // loaded. Each flag is turned on when its data is present and off when it is blank.
            // ShowPrice and VisibleOnMenu keep their loaded values.
            if (string.IsNullOrWhiteSpace(_vm.FormattedSize))
            {
                _vm.ShowSize = false;
                chkShowSize.Checked = _vm.ShowSize;
                lblSizeInfo.Text = string.Empty;
            }
            else
            {
                _vm.ShowSize = true;
                chkShowSize.Checked = _vm.ShowSize;
                lblSizeInfo.Text = _vm.FormattedSize;
            }
            if (string.IsNullOrWhiteSpace(_vm.Color))
            {
                _vm.ShowColor = false;
                chkShowColor.Checked = _vm.ShowColor;
                lblColor.Text = string.Empty;
            }
            else
            {
                _vm.ShowColor = true;
                chkShowColor.Checked = _vm.ShowColor;
                lblColor.Text = _vm.Color;
            }
            if (string.IsNullOrWhiteSpace(_vm.SkuExtended))
            {
                _vm.ShowSKU = false;
                chkShowSKU.Checked = _vm.ShowSKU;
                lblSku.Text = string.Empty;
            }
            else
            {
                _vm.ShowSKU = true;
                chkShowSKU.Checked = _vm.ShowSKU;
                lblSku.Text = _vm.SkuExtended;

            }

            if (string.IsNullOrWhiteSpace(_vm.ImageUrl))
            {
                _vm.ShowImage = false;
                chkShowImage.Checked = _vm.ShowImage;
                pictureBoxPrimaryImage.Image = null;
            }
            else
            {
                _vm.ShowImage = true;
                chkShowImage.Checked = _vm.ShowImage;
                // Fetches the picture on the UI thread while the form is being built, so the form
                // does not appear until the download returns.
                pictureBoxPrimaryImage.Image = AWSImageTools.GetImageFromUrl(_vm.ImageUrl);
            }

            // Delete is offered only for an item that already exists.
            btnDelete.Visible = !_vm.IsNew;

        }

        /// <summary>
        /// The item being edited. It is changed only by btnSave_Click, and only after a product has
        /// been chosen.
        /// </summary>
        public SpeedMenuPageItemViewModel TileItem
        {
            get
            {
                return _tileItem;
            }
            set
            {
                _tileItem = value;
            }
        }

        private void backgroundColorPicker_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The checkbox states are copied into the working model first, so they survive even when
        /// the product check below returns early.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            _vm.ShowImage = chkShowImage.Checked;
            _vm.ShowSKU = chkShowSKU.Checked;
            _vm.ShowPrice = chkShowPrice.Checked;
            _vm.ShowSize = chkShowSize.Checked;
            _vm.ShowColor = chkShowColor.Checked;
            _vm.VisibleOnMenu = chkVisible.Checked;

            // A ProductId of 0 means no product was chosen. A message is shown and the form stays
            // open, because DialogResult is not set.
            if (_vm.ProductId == 0)
            {
                XtraMessageBox.Show("No Product has been selected!");
                return;
            }

            TileItem.Guid = _vm.Guid;
            TileItem.ProductId = _vm.ProductId;
            TileItem.Description = _vm.Description;
            TileItem.Size1 = _vm.Size1;
            TileItem.Size2 = _vm.Size2;
            TileItem.Color = _vm.Color;
            // Runs only when no background color string has been recorded. A value is assigned
            // only when the string splits into four comma parts; otherwise ColorARGB stays blank.
            if (string.IsNullOrWhiteSpace(_vm.ColorARGB))
            {
                string arContent = backgroundColorPicker.Color.ToArgb().ToString();
                string[] ar = arContent.Replace("Color", string.Empty).Replace("[", string.Empty).Replace("]", string.Empty).Split(',');
                if (ar.Count() == 4)
                {
                    string[] aArg = ar[0].Split('=');
                    string[] rArg = ar[1].Split('=');
                    string[] gArg = ar[2].Split('=');
                    string[] bArg = ar[3].Split('=');
                    _vm.ColorARGB = $"{aArg.LastOrDefault()},{rArg.LastOrDefault()},{gArg.LastOrDefault()},{bArg.LastOrDefault()}";
                }
            }
            TileItem.ColorARGB = _vm.ColorARGB;
            TileItem.SkuExtended = _vm.SkuExtended;
            TileItem.ImageUrl = _vm.ImageUrl;
            // EditValue must hold a boxed int. A null value or another type makes this unboxing
            // cast throw.
            TileItem.TileSize = (int)lookupTileSize.EditValue;

            TileItem.FontColorARGB = _vm.FontColorARGB;
            TileItem.ShowImage = _vm.ShowImage;
            TileItem.ShowSKU = _vm.ShowSKU;
            TileItem.ShowPrice = _vm.ShowPrice;
            TileItem.ShowSize = _vm.ShowSize;
            TileItem.ShowColor = _vm.ShowColor;
            TileItem.Price = _vm.Price;
            TileItem.VisibleOnMenu = _vm.VisibleOnMenu;
            // Setting DialogResult closes a modal form and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Records the chosen background color as soon as the popup closes. A cast or conversion
        /// failure is shown in a message box instead of escaping the event.
        /// </summary>
        private void backgroundColorPicker_CloseUp(object sender, CloseUpEventArgs e)
        {
            try
            {
                _vm.ColorARGB = GetARGBStringFromColor((Color)e.Value);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as the background picker, but for the text color stored in FontColorARGB.
        /// </summary>
        private void foreColorPicker_CloseUp(object sender, CloseUpEventArgs e)
        {
            try
            {
                _vm.FontColorARGB = GetARGBStringFromColor((Color)e.Value);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Formats alpha first, e.g. opaque red gives "255,255,0,0". This is the order the
        /// constructor reads back, using parts 1 to 3.
        /// </summary>
        private string GetARGBStringFromColor(Color color)
        {
            return $"{color.A},{color.R},{color.G},{color.B}";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Despite its parameter name, this takes a full Size and applies it to the search popup,
        /// replacing the size set in the constructor.
        /// </summary>
        public void SetWidth(Size width)
        {
            searchLookupProducts.Properties.PopupFormSize = width;
        }
        /// <summary>
        /// Goes through the lookup columns by field name. Each caption comes from the company's
        /// custom label when that label is not blank, and otherwise from the field name. Optional
        /// columns are hidden unless the company label says to show them, including when there is
        /// no company label at all. The UDF columns are fixed at 80 wide.
        /// </summary>
        private void SetUpLookup()
        {
            var columns = searchLookupProducts.Properties.Columns;
            var companyLabel = GlobalPM.Instance.CompanyLabel;
            for (int i = 0; i < columns.Count; i++)
            {
                var column = columns[i];

                switch (column.FieldName)
                {
                    case "Description":
                        // Operation to perform for the Description field
                        column.Caption = !string.IsNullOrWhiteSpace(companyLabel?.Description1Label) ? companyLabel.Description1Label : "Description";
                        break;
                    case "Description2":
                        // Operation to perform for the Description field
                        column.Visible = companyLabel?.ProdSearchShowDesc2 ?? false;
                        column.Caption = !string.IsNullOrWhiteSpace(companyLabel?.Description2Label) ? companyLabel.Description2Label : "Description2";
                        break;
                    case "Description3":
                        // Operation to perform for the Description field
                        column.Visible = companyLabel?.ProdSearchShowDesc3 ?? false;
                        column.Caption = !string.IsNullOrWhiteSpace(companyLabel?.Description3Label) ? companyLabel.Description3Label : "Description3";
                        break;
                    case "Description4":
                        // Operation to perform for the Description field
                        column.Visible = companyLabel?.ProdSearchShowDesc4 ?? false;
                        column.Caption = !string.IsNullOrWhiteSpace(companyLabel?.Description4Label) ? companyLabel.Description4Label : "Description4";
                        break;
                    case "UDF1":
                        column.Caption = !string.IsNullOrWhiteSpace(companyLabel?.UDF1Label) ? companyLabel.UDF1Label : "UDF1";
                        column.Visible = companyLabel?.ProdSearchShowUDF1 ?? false;
                        column.Width = 80;
                        break;
                    case "UDF2":
                        column.Caption = !string.IsNullOrWhiteSpace(companyLabel?.UDF2Label) ? companyLabel.UDF2Label : "UDF2";
                        column.Visible = companyLabel?.ProdSearchShowUDF2 ?? false;
                        column.Width = 80;
                        break;
                    case "UDF3":
                        column.Caption = !string.IsNullOrWhiteSpace(companyLabel?.UDF3Label) ? companyLabel.UDF3Label : "UDF3";
                        column.Visible = companyLabel?.ProdSearchShowUDF3 ?? false;
                        column.Width = 80;
                        break;
                    case "UDF4":
                        column.Caption = !string.IsNullOrWhiteSpace(companyLabel?.UDF4Label) ? companyLabel.UDF4Label : "UDF4";
                        column.Visible = companyLabel?.ProdSearchShowUDF4 ?? false;
                        column.Width = 80;
                        break;
                    case "UDF5":
                        column.Caption = !string.IsNullOrWhiteSpace(companyLabel?.UDF5Label) ? companyLabel.UDF5Label : "UDF5";
                        column.Visible = companyLabel?.ProdSearchShowUDF5 ?? false;
                        column.Width = 80;
                        break;
                    case "UDF6":
                        column.Caption = !string.IsNullOrWhiteSpace(companyLabel?.UDF6Label) ? companyLabel.UDF6Label : "UDF6";
                        column.Visible = companyLabel?.ProdSearchShowUDF6 ?? false;
                        column.Width = 80;
                        break;
                    case "UDF7":
                        column.Caption = !string.IsNullOrWhiteSpace(companyLabel?.UDF7Label) ? companyLabel.UDF7Label : "UDF7";
                        column.Visible = companyLabel?.ProdSearchShowUDF7 ?? false;
                        column.Width = 80;
                        break;
                    case "UDF8":
                        column.Caption = !string.IsNullOrWhiteSpace(companyLabel?.UDF8Label) ? companyLabel.UDF8Label : "UDF8";
                        column.Visible = companyLabel?.ProdSearchShowUDF8 ?? false;
                        column.Width = 80;
                        break;
                }
            }
        }
        /// <summary>
        /// Exposes the background search as a non-generic ICollection, the type the auto-suggest
        /// result is assigned as.
        /// </summary>
        public async Task<ICollection> QueryAsync(string searchText, long invGroupId)
        {
            return await GetDataAsync(searchText, invGroupId);
        }
        /// <summary>
        /// Blank text cancels the suggestion request. Otherwise the search starts after a 400 ms
        /// pause. If the user types again, the editor cancels the token, the continuation never
        /// runs, and only the last pause leads to a database query.
        /// </summary>
        private void lookupProducts_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            try
            {
                string filter = e.Text?.ToString() ?? string.Empty;

                if (string.IsNullOrWhiteSpace(filter))
                {
                    e.Cancel = true;
                    return;
                }

                var delay = Task.Delay(400, e.CancellationToken);

                // Unwrap turns the nested task from the async lambda into the single task the
                // editor awaits. Errors raised inside the query surface on that task and are not
                // caught by the catch below.
                e.QuerySuggestions = delay.ContinueWith(
                    async _ => await QueryAsync(filter, GlobalPM.Instance.InvGroupId),
                    e.CancellationToken
                ).Unwrap();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// A blank value falls back to the prompt "Product Search", which is used for both the
        /// empty-editor prompt and the null text.
        /// </summary>
        internal void SetNullEditText(string value)
        {
            searchLookupProducts.Properties.NullValuePrompt = string.IsNullOrWhiteSpace(value) ?
                "Product Search" :
                value;
            searchLookupProducts.Properties.NullText = string.IsNullOrWhiteSpace(value) ? "Product Search" : value;
        }

        /// <summary>
        /// Runs synchronously and is called off the UI thread through GetDataAsync. A null filter
        /// throws at Replace before any query runs.
        /// </summary>
        public List<ProductSearchResultsViewModel> GetDataViaPassthrough(string filter,
            long invGroupId)
        {
            // Apostrophes are removed because the filter is placed inside the N'...' literal
            // below, where a quote would end the string early. "O'Neil", for example, is searched
            // as "ONeil".
            filter = filter.Replace("'", "");

            List<ProductSearchResultsViewModel> results = new List<ProductSearchResultsViewModel>();
            // Calls procSearchProducts for the first 50 rows (offset 0, fetch 50) in the given
            // inventory group.
            string sql = $"DECLARE\t@return_value int EXEC\t@return_value = [dbo].[procSearchProducts] @pSearchValue = N'{filter}', " +
                $"@pInvGroupId = {invGroupId}, " +
                $"@pOffsetRows = 0, @pFetchRows = 50 ";
            Type type = EntityTools.CreateType(typeof(int), "ProductSearchResultsPassThru", LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

            IEntityQuery passthruQuery = new PassthruRdbQuery(type, sql);
            var data = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(passthruQuery);

            if (data != null)
            {
                if (data.Count > 0)
                {
                    foreach (DynamicEntity entity in data)
                    {
                        // Rows with no items, or with a null first item, are skipped. An empty or
                        // null result returns an empty list.
                        var v = entity.ItemArray?.Any() == true ? entity.ItemArray.FirstOrDefault() : null;
                        if (v != null)
                        {
                            ItemArrayUtilities util = new ItemArrayUtilities(entity.ItemArray);
                            // The indexes 0 to 20 must follow the column order of the procedure's
                            // result set. A change there would shift every field below.
                            long id = util.GetLong(0);
                            string sku = util.GetString(1);
                            string skuExtended = util.GetString(2);
                            string description = util.GetString(3);
                            string description2 = util.GetString(4);
                            string description3 = util.GetString(5);
                            string description4 = util.GetString(6);
                            string size1 = util.GetString(7);
                            string size2 = util.GetString(8);
                            string color = util.GetString(9);
                            decimal price = util.GetDecimal(10);
                            string primaryVendor = util.GetString(11);
                            string udf1 = util.GetString(12);
                            string udf2 = util.GetString(13);
                            string udf3 = util.GetString(14);
                            string udf4 = util.GetString(15);
                            string udf5 = util.GetString(16);
                            string udf6 = util.GetString(17);
                            string udf7 = util.GetString(18);
                            string udf8 = util.GetString(19);
                            decimal storeQty = util.GetDecimal(20);
                            ProductSearchResultsViewModel entry = new ProductSearchResultsViewModel()
                            {
                                Id = id,
                                Color = color,
                                Description = description,
                                Description2 = description2,
                                Description3 = description3,
                                Description4 = description4,
                                Price = price,
                                PrimaryVendor = primaryVendor,
                                Size1 = size1,
                                Size2 = size2,
                                Sku = sku,
                                SkuExtended = skuExtended,
                                UDF1 = udf1,
                                UDF2 = udf2,
                                UDF3 = udf3,
                                UDF4 = udf4,
                                UDF5 = udf5,
                                UDF6 = udf6,
                                Udf7 = udf7,
                                UDF8 = udf8,
                                StoreQty = storeQty
                            };
                            results.Add(entry);
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// e.Value is the chosen row's Id, because the lookup's ValueMember is "Id". A null or
        /// non-numeric value fails TryParse and nothing changes.
        /// </summary>
        private void lookupProduct_CloseUp(object sender, CloseUpEventArgs e)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {


                if (long.TryParse(e.Value?.ToString() ?? "", out long id))
                {
                    using (viewProductQuickInfoService service = new viewProductQuickInfoService())
                    {

                        // If GetById returns null, the property reads below throw. The catch then
                        // logs the error and shows the message, and the working model is left
                        // partly updated.
                        var productQuickInfo = service.GetById(GlobalPM.Instance.PersistenceManager, id, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        _vm.ProductId = productQuickInfo.ProductId;
                        _vm.Description = productQuickInfo.Description;
                        _vm.Size1 = productQuickInfo.Size1;
                        _vm.Size2 = productQuickInfo.Size2;
                        _vm.Color = productQuickInfo.Color;
                        _vm.Price = productQuickInfo.CatalogPrice;
                        _vm.SkuExtended = productQuickInfo.SkuExtended;
                        _vm.ImageUrl = productQuickInfo.PrimaryImageUrl;
                    }

                    // Applies the same present/blank rules as the constructor so the flags and
                    // labels match the new product.
                    if (string.IsNullOrWhiteSpace(_vm.FormattedSize))
                    {
                        _vm.ShowSize = false;
                        chkShowSize.Checked = _vm.ShowSize;
                        lblSizeInfo.Text = string.Empty;
                    }
                    else
                    {
                        _vm.ShowSize = true;
                        chkShowSize.Checked = _vm.ShowSize;
                        lblSizeInfo.Text = _vm.FormattedSize;
                    }
                    if (string.IsNullOrWhiteSpace(_vm.Color))
                    {
                        _vm.ShowColor = false;
                        chkShowColor.Checked = _vm.ShowColor;
                        lblColor.Text = string.Empty;
                    }
                    else
                    {
                        _vm.ShowColor = true;
                        chkShowColor.Checked = _vm.ShowColor;
                        lblColor.Text = _vm.Color;
                    }
                    if (string.IsNullOrWhiteSpace(_vm.SkuExtended))
                    {
                        _vm.ShowSKU = false;
                        chkShowSKU.Checked = _vm.ShowSKU;
                        lblSku.Text = string.Empty;
                    }
                    else
                    {
                        _vm.ShowSKU = true;
                        chkShowSKU.Checked = _vm.ShowSKU;
                        lblSku.Text = _vm.SkuExtended;
                        
                    }
                    lblPrice.Text = _vm.Price.ToString("C");
                    // Price is always displayed once a product is chosen, so its checkbox is
                    // turned on no matter what it was before.
                    chkShowPrice.Checked = true;
                    if (string.IsNullOrWhiteSpace(_vm.ImageUrl))
                    {
                        _vm.ShowImage = false;
                        chkShowImage.Checked = _vm.ShowImage;
                        pictureBoxPrimaryImage.Image = null;
                    }
                    else
                    {
                        _vm.ShowImage = true;
                        chkShowImage.Checked = _vm.ShowImage;
                        pictureBoxPrimaryImage.Image = AWSImageTools.GetImageFromUrl(_vm.ImageUrl);
                    }

                    // AcceptValue = false keeps the picked row out of the editor's value. The
                    // chosen product lives only in the working model.
                    clearLookup.Start();
                    e.AcceptValue = false;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
            // The timing is logged on both the success and failure paths because it sits after the
            // try/catch.
            sw.Stop();
            LoggingService.Instance.LogInfo(
            "SalesScreen",
            nameof(lookupProduct_CloseUp), sw.ElapsedMilliseconds,
             GlobalPM.Instance.LoggingLevel);
        }


        /// <summary>
        /// Task.Run moves the blocking passthrough query onto the thread pool so typing in the
        /// lookup does not freeze the form.
        /// </summary>
        private Task<List<ProductSearchResultsViewModel>> GetDataAsync(string filter,
            long invGroupId)
        {
            return Task.Run(() => { return GetDataViaPassthrough(filter, invGroupId); });
        }

        private void clearLookup_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Answering No leaves the form open. Yes closes it with Abort; this form removes nothing
        /// itself and only returns that result.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("Are you sure you want to delete this item?", "CONFIRM DELETE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DialogResult = DialogResult.Abort;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the two binding sources and the timer,
        /// before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table has twelve rows. Rows 0 to 3 hold the product, background color, text color
        /// and tile size. Row 4 holds the image panel, rows 5 to 9 the SKU, price, size, color and
        /// visibility pairs, and row 11 the buttons. Row 11 lays out right to left, so Accept
        /// Changes sits at the far right. The product lookup is set to auto-suggest search with Id
        /// as its value, which is why its CloseUp value parses as a long.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateSpeedMenuItem));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.chkVisible = new DevExpress.XtraEditors.CheckEdit();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.lblSizeInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblSku = new DevExpress.XtraEditors.LabelControl();
            this.panelImage = new DevExpress.XtraEditors.PanelControl();
            this.chkShowImage = new DevExpress.XtraEditors.CheckEdit();
            this.lblPrimaryImage = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxPrimaryImage = new System.Windows.Forms.PictureBox();
            this.chkShowColor = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowSize = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowPrice = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowSKU = new DevExpress.XtraEditors.CheckEdit();
            this.foreColorPicker = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lookupTileSize = new DevExpress.XtraEditors.LookUpEdit();
            this.bsTileSizes = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundColorPicker = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.searchLookupProducts = new DevExpress.XtraEditors.LookUpEdit();
            this.bsResults = new System.Windows.Forms.BindingSource(this.components);
            this.clearLookup = new System.Windows.Forms.Timer(this.components);
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelImage)).BeginInit();
            this.panelImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrimaryImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSKU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.foreColorPicker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTileSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTileSizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backgroundColorPicker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookupProducts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsResults)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 39.22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 44.58F)});
            this.tablePanel1.Controls.Add(this.chkVisible);
            this.tablePanel1.Controls.Add(this.lblColor);
            this.tablePanel1.Controls.Add(this.lblSizeInfo);
            this.tablePanel1.Controls.Add(this.lblPrice);
            this.tablePanel1.Controls.Add(this.lblSku);
            this.tablePanel1.Controls.Add(this.panelImage);
            this.tablePanel1.Controls.Add(this.chkShowColor);
            this.tablePanel1.Controls.Add(this.chkShowSize);
            this.tablePanel1.Controls.Add(this.chkShowPrice);
            this.tablePanel1.Controls.Add(this.chkShowSKU);
            this.tablePanel1.Controls.Add(this.foreColorPicker);
            this.tablePanel1.Controls.Add(this.labelControl3);
            this.tablePanel1.Controls.Add(this.lookupTileSize);
            this.tablePanel1.Controls.Add(this.labelControl4);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.backgroundColorPicker);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.searchLookupProducts);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 40F)});
            this.tablePanel1.Size = new System.Drawing.Size(364, 518);
            this.tablePanel1.TabIndex = 0;
            // 
            // chkVisible
            // 
            this.tablePanel1.SetColumn(this.chkVisible, 0);
            this.chkVisible.EditValue = true;
            this.chkVisible.Location = new System.Drawing.Point(3, 336);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Properties.Caption = "Visible On Menu";
            this.tablePanel1.SetRow(this.chkVisible, 9);
            this.chkVisible.Size = new System.Drawing.Size(122, 21);
            this.chkVisible.TabIndex = 24;
            // 
            // lblColor
            // 
            this.tablePanel1.SetColumn(this.lblColor, 1);
            this.lblColor.Location = new System.Drawing.Point(131, 311);
            this.lblColor.Name = "lblColor";
            this.tablePanel1.SetRow(this.lblColor, 8);
            this.lblColor.Size = new System.Drawing.Size(9, 17);
            this.lblColor.TabIndex = 23;
            this.lblColor.Text = "...";
            // 
            // lblSizeInfo
            // 
            this.tablePanel1.SetColumn(this.lblSizeInfo, 1);
            this.lblSizeInfo.Location = new System.Drawing.Point(131, 284);
            this.lblSizeInfo.Name = "lblSizeInfo";
            this.tablePanel1.SetRow(this.lblSizeInfo, 7);
            this.lblSizeInfo.Size = new System.Drawing.Size(9, 17);
            this.lblSizeInfo.TabIndex = 22;
            this.lblSizeInfo.Text = "...";
            // 
            // lblPrice
            // 
            this.tablePanel1.SetColumn(this.lblPrice, 1);
            this.lblPrice.Location = new System.Drawing.Point(131, 257);
            this.lblPrice.Name = "lblPrice";
            this.tablePanel1.SetRow(this.lblPrice, 6);
            this.lblPrice.Size = new System.Drawing.Size(9, 17);
            this.lblPrice.TabIndex = 21;
            this.lblPrice.Text = "...";
            // 
            // lblSku
            // 
            this.tablePanel1.SetColumn(this.lblSku, 1);
            this.lblSku.Location = new System.Drawing.Point(131, 230);
            this.lblSku.Name = "lblSku";
            this.tablePanel1.SetRow(this.lblSku, 5);
            this.lblSku.Size = new System.Drawing.Size(6, 17);
            this.lblSku.TabIndex = 20;
            this.lblSku.Text = "..";
            // 
            // panelImage
            // 
            this.tablePanel1.SetColumn(this.panelImage, 0);
            this.tablePanel1.SetColumnSpan(this.panelImage, 2);
            this.panelImage.Controls.Add(this.chkShowImage);
            this.panelImage.Controls.Add(this.lblPrimaryImage);
            this.panelImage.Controls.Add(this.pictureBoxPrimaryImage);
            this.panelImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImage.Location = new System.Drawing.Point(3, 123);
            this.panelImage.Name = "panelImage";
            this.tablePanel1.SetRow(this.panelImage, 4);
            this.panelImage.Size = new System.Drawing.Size(358, 99);
            this.panelImage.TabIndex = 19;
            // 
            // chkShowImage
            // 
            this.chkShowImage.Location = new System.Drawing.Point(5, 27);
            this.chkShowImage.Name = "chkShowImage";
            this.chkShowImage.Properties.Caption = "Show Image";
            this.chkShowImage.Size = new System.Drawing.Size(100, 21);
            this.chkShowImage.TabIndex = 14;
            // 
            // lblPrimaryImage
            // 
            this.lblPrimaryImage.Location = new System.Drawing.Point(5, 5);
            this.lblPrimaryImage.Name = "lblPrimaryImage";
            this.lblPrimaryImage.Size = new System.Drawing.Size(84, 17);
            this.lblPrimaryImage.TabIndex = 13;
            this.lblPrimaryImage.Text = "Primary Image";
            // 
            // pictureBoxPrimaryImage
            // 
            this.pictureBoxPrimaryImage.Location = new System.Drawing.Point(128, 0);
            this.pictureBoxPrimaryImage.Name = "pictureBoxPrimaryImage";
            this.pictureBoxPrimaryImage.Size = new System.Drawing.Size(97, 95);
            this.pictureBoxPrimaryImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPrimaryImage.TabIndex = 12;
            this.pictureBoxPrimaryImage.TabStop = false;
            // 
            // chkShowColor
            // 
            this.tablePanel1.SetColumn(this.chkShowColor, 0);
            this.chkShowColor.Location = new System.Drawing.Point(3, 309);
            this.chkShowColor.Name = "chkShowColor";
            this.chkShowColor.Properties.Caption = "Show Color";
            this.tablePanel1.SetRow(this.chkShowColor, 8);
            this.chkShowColor.Size = new System.Drawing.Size(122, 21);
            this.chkShowColor.TabIndex = 18;
            // 
            // chkShowSize
            // 
            this.tablePanel1.SetColumn(this.chkShowSize, 0);
            this.chkShowSize.Location = new System.Drawing.Point(3, 282);
            this.chkShowSize.Name = "chkShowSize";
            this.chkShowSize.Properties.Caption = "Show Size Info";
            this.tablePanel1.SetRow(this.chkShowSize, 7);
            this.chkShowSize.Size = new System.Drawing.Size(122, 21);
            this.chkShowSize.TabIndex = 17;
            // 
            // chkShowPrice
            // 
            this.tablePanel1.SetColumn(this.chkShowPrice, 0);
            this.chkShowPrice.Location = new System.Drawing.Point(3, 255);
            this.chkShowPrice.Name = "chkShowPrice";
            this.chkShowPrice.Properties.Caption = "Show Price";
            this.tablePanel1.SetRow(this.chkShowPrice, 6);
            this.chkShowPrice.Size = new System.Drawing.Size(122, 21);
            this.chkShowPrice.TabIndex = 16;
            // 
            // chkShowSKU
            // 
            this.tablePanel1.SetColumn(this.chkShowSKU, 0);
            this.chkShowSKU.Location = new System.Drawing.Point(3, 228);
            this.chkShowSKU.Name = "chkShowSKU";
            this.chkShowSKU.Properties.Caption = "Show SKU";
            this.tablePanel1.SetRow(this.chkShowSKU, 5);
            this.chkShowSKU.Size = new System.Drawing.Size(122, 21);
            this.chkShowSKU.TabIndex = 15;
            // 
            // foreColorPicker
            // 
            this.tablePanel1.SetColumn(this.foreColorPicker, 1);
            this.foreColorPicker.EditValue = System.Drawing.Color.Empty;
            this.foreColorPicker.Location = new System.Drawing.Point(131, 63);
            this.foreColorPicker.Name = "foreColorPicker";
            this.foreColorPicker.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.foreColorPicker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.foreColorPicker.Properties.ShowWebSafeColors = true;
            this.tablePanel1.SetRow(this.foreColorPicker, 2);
            this.foreColorPicker.Size = new System.Drawing.Size(230, 24);
            this.foreColorPicker.TabIndex = 11;
            this.foreColorPicker.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.foreColorPicker_CloseUp);
            // 
            // labelControl3
            // 
            this.tablePanel1.SetColumn(this.labelControl3, 0);
            this.labelControl3.Location = new System.Drawing.Point(3, 66);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 2);
            this.labelControl3.Size = new System.Drawing.Size(105, 17);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Foreground Color";
            // 
            // lookupTileSize
            // 
            this.tablePanel1.SetColumn(this.lookupTileSize, 1);
            this.lookupTileSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.lookupTileSize.Location = new System.Drawing.Point(131, 93);
            this.lookupTileSize.Name = "lookupTileSize";
            this.lookupTileSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupTileSize.Properties.DataSource = this.bsTileSizes;
            this.lookupTileSize.Properties.DisplayMember = "Name";
            this.lookupTileSize.Properties.NullText = "";
            this.lookupTileSize.Properties.ValueMember = "Id";
            this.tablePanel1.SetRow(this.lookupTileSize, 3);
            this.lookupTileSize.Size = new System.Drawing.Size(230, 24);
            this.lookupTileSize.TabIndex = 9;
            // 
            // bsTileSizes
            // 
            this.bsTileSizes.DataSource = typeof(HeadOffice2_5.ViewModels.TileSizeViewModel);
            // 
            // labelControl4
            // 
            this.tablePanel1.SetColumn(this.labelControl4, 0);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl4.Location = new System.Drawing.Point(3, 93);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel1.SetRow(this.labelControl4, 3);
            this.labelControl4.Size = new System.Drawing.Size(122, 17);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Item Size";
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 0);
            this.tablePanel1.SetColumnSpan(this.stackPanel1, 2);
            this.stackPanel1.Controls.Add(this.btnSave);
            this.stackPanel1.Controls.Add(this.btnDelete);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel1.Location = new System.Drawing.Point(3, 478);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 11);
            this.stackPanel1.Size = new System.Drawing.Size(358, 37);
            this.stackPanel1.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(243, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(112, 31);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Accept Changes";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(81, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 31);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // backgroundColorPicker
            // 
            this.tablePanel1.SetColumn(this.backgroundColorPicker, 1);
            this.backgroundColorPicker.EditValue = System.Drawing.Color.Empty;
            this.backgroundColorPicker.Location = new System.Drawing.Point(131, 33);
            this.backgroundColorPicker.Name = "backgroundColorPicker";
            this.backgroundColorPicker.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.backgroundColorPicker.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.backgroundColorPicker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.backgroundColorPicker.Properties.ShowWebSafeColors = true;
            this.tablePanel1.SetRow(this.backgroundColorPicker, 1);
            this.backgroundColorPicker.Size = new System.Drawing.Size(230, 24);
            this.backgroundColorPicker.TabIndex = 3;
            this.backgroundColorPicker.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.backgroundColorPicker_CloseUp);
            this.backgroundColorPicker.Leave += new System.EventHandler(this.backgroundColorPicker_Leave);
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.labelControl2.Location = new System.Drawing.Point(3, 36);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 1);
            this.labelControl2.Size = new System.Drawing.Size(105, 17);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Background Color";
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(3, 6);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(45, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Product";
            // 
            // searchLookupProducts
            // 
            this.tablePanel1.SetColumn(this.searchLookupProducts, 1);
            this.searchLookupProducts.Location = new System.Drawing.Point(131, 3);
            this.searchLookupProducts.Name = "searchLookupProducts";
            this.searchLookupProducts.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.searchLookupProducts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookupProducts.Properties.DataSource = this.bsResults;
            this.searchLookupProducts.Properties.DisplayMember = "Description";
            this.searchLookupProducts.Properties.NullText = "";
            this.searchLookupProducts.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.searchLookupProducts.Properties.ValueMember = "Id";
            this.tablePanel1.SetRow(this.searchLookupProducts, 0);
            this.searchLookupProducts.Size = new System.Drawing.Size(230, 24);
            this.searchLookupProducts.TabIndex = 2;
            this.searchLookupProducts.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupProduct_CloseUp);
            // 
            // bsResults
            // 
            this.bsResults.DataSource = typeof(EntityServices.ViewModels.ProductSearchResultsViewModel);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Location = new System.Drawing.Point(162, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 31);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // AddOrUpdateSpeedMenuItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 518);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddOrUpdateSpeedMenuItem.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(372, 549);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(315, 428);
            this.Name = "AddOrUpdateSpeedMenuItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelImage)).EndInit();
            this.panelImage.ResumeLayout(false);
            this.panelImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrimaryImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSKU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.foreColorPicker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupTileSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTileSizes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.backgroundColorPicker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookupProducts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsResults)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
