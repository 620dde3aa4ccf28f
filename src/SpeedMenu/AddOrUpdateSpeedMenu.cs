/*
 * Edits one speed menu, meaning its name, an inactive flag and a set of pages of product tiles,
 * all held in the view model `_vm`. The page buttons change `_vm` in memory only, and the tab
 * control is redrawn from it as tiles. Save checks the input on the UI thread and copies the name
 * and flag into fields. It then starts `bgwSave`, whose DoWork writes `_vm` through the
 * persistence manager and stores the outcome in `_saveResult`. RunWorkerCompleted then reads that
 * outcome on the UI thread and either closes the form or re-enables the buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT_CoreUi.AWS;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.SpeedMenu
{
	public partial class AddOrUpdateSpeedMenu : XtraForm
	{
		/// <summary>
		/// The pages and items being edited. Every button handler reads or changes this, and only
		/// bgwSave_DoWork writes it to the store.
		/// </summary>
		AddOrUpdateSpeedMenuViewModel _vm;
		/// <summary>
		/// Copied from `txtName` in btnSave_Click before the worker starts, so the background
		/// thread reads this field and never the control.
		/// </summary>
		String _speedMenuName;
		/// <summary>
		/// Set by bgwSave_DoWork and read by bgwSave_RunWorkerCompleted. A null value counts as a
		/// failed save.
		/// </summary>
		SaveResult _saveResult;
		/// <summary>
		/// Snapshot of `chkInactive`, taken at construction and again in btnSave_Click just before
		/// the worker starts.
		/// </summary>
		Boolean _markInactive;
        /// <summary>
        /// Opens the form with a view model built without a source menu. Which save branch runs
        /// later depends on `_vm.IsNew`, not on which constructor was used.
        /// </summary>
        public AddOrUpdateSpeedMenu()
		{
			InitializeComponent();
			_vm = new AddOrUpdateSpeedMenuViewModel();
			_markInactive = chkInactive.Checked;
		}
		/// <summary>
		/// Opens the form on an existing menu and fills the name and flag controls from it. The
		/// tabs are not built here; AddOrUpdateSpeedMenu_Load builds them from `_vm`.
		/// </summary>
		public AddOrUpdateSpeedMenu(SpeedMenuViewModel speedMenu)
		{
			InitializeComponent();
			_vm = new AddOrUpdateSpeedMenuViewModel(speedMenu);
			txtName.EditValue = speedMenu.DisplayName;
			chkInactive.Checked = speedMenu.Inactive;
			_markInactive = chkInactive.Checked;
		}

		/// <summary>
		/// Shows the page dialog and, on OK, merges the result into `_vm.Pages` by page name. It
		/// then appends one tab for that page directly rather than rebuilding all tabs through
		/// ReloadPages. Cancelling the dialog changes nothing.
		/// </summary>
		private void btnAddPage_Click(object sender, EventArgs e)
		{
			try
			{
				using (var pg = new AddOrUpdateSpeedMenuPage())
				{
					if (pg.ShowDialog() == DialogResult.OK)
					{
						var pageViewModel = pg.ResultingViewModel;
						// `Equals` on strings is ordinal and case-sensitive, so "Drinks" and
						// "drinks" count as two pages.
						var existing = _vm.Pages?.FirstOrDefault(i => i.PageName.Equals(pageViewModel.PageName));
						if (existing == null)
							_vm.Pages.Add(pageViewModel);
						else
						{
							existing.PageName = pageViewModel.PageName;
							existing.Cols = pageViewModel.Cols;
							existing.Rows = pageViewModel.Rows;
							// The collection is new, but `ToList` copies references, so it holds
							// the same item objects as the dialog's result.
							existing.PageItems = new System.Collections.ObjectModel.ObservableCollection<SpeedMenuPageItemViewModel>(pageViewModel.PageItems?.ToList());
						}
						var page = new XtraTabPage();
						TileControl tileControl1 = new TileControl();
						TileGroup tileGroup1 = new TileGroup();

                        tileControl1.Orientation = Orientation.Horizontal;

                        // Tiles are placed in `Index` order. `OrderBy` is stable, so items with
                        // equal indexes keep their list order.
                        var itemz = pageViewModel.PageItems?.OrderBy(i => i.Index).ToList();
                        foreach (var item in itemz)
						{
							// Each tile always gets a description element, then the optional size,
							// colour, price, SKU and image elements its flags allow.
							TileItem tileItemTender = new TileItem();

							//Description
							var description = new TileItemElement();
							description.Text = item.Description;
							description.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12, FontStyle.Bold);
							description.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
							tileItemTender.Elements.Add(description);

							//Size
							if (item.ShowSize && !String.IsNullOrWhiteSpace(item.FormattedSize))
							{
								var size = new TileItemElement();
								size.Text = item.FormattedSize;
								size.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
								size.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
								tileItemTender.Elements.Add(size);
							}

							//Color
							if (item.ShowColor && !String.IsNullOrWhiteSpace(item.Color))
							{
								var color = new TileItemElement();
								color.Text = item.Color;
								color.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
								color.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
								tileItemTender.Elements.Add(color);
							}

							//Price
							if (item.ShowPrice)
							{
								var price = new TileItemElement();
								// "C" formats with the current culture's currency, for example 4.5
								// becomes "$4.50" under en-US.
								price.Text = item.Price.ToString("C");
								price.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
								price.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 16, FontStyle.Bold);
								tileItemTender.Elements.Add(price);
							}

							//Sku
							if (item.ShowSKU)
							{
								var sku = new TileItemElement();
								sku.Text = item.SkuExtended;
								sku.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
								sku.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);;
								tileItemTender.Elements.Add(sku);
							}

							//Image
							if (item.ShowImage && !String.IsNullOrWhiteSpace(item.ImageUrl))
							{
								// The image is fetched during tile building on the UI thread, once
								// per tile that shows an image.
								var image = AWSImageTools.GetImageFromUrl(item.ImageUrl);
								var itemImage = new TileItemElement();
								itemImage.Image = image;
								itemImage.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
								itemImage.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
								itemImage.Height = 60;
								tileItemTender.Elements.Add(itemImage);
							}

							// The stored number is cast straight to the enum, so it must match
							// `TileItemSize`'s numbering.
							tileItemTender.ItemSize = (TileItemSize)item.TileSize;
							// The handler does nothing; it is attached only so the tiles react to
							// clicks.
							tileItemTender.ItemClick += TileTender_ItemClick;
							// The tile keeps its view model item in `Tag`.
							tileItemTender.Tag = item;
							// The colour is read as four comma-separated parts in A,R,G,B order,
							// and the alpha part at index 0 is ignored. For example
							// "255,200,30,40" gives back colour RGB(200,30,40) with black text.
							// Any other part count leaves the default back colour. A non-numeric
							// part makes `Convert` throw, and a value outside 0–255 makes
							// `FromArgb` throw; the outer catch takes both.
							var paletteColor = item.ColorARGB?.Split(',');
							if (paletteColor?.Length == 4)
							{
								var r = Convert.ToInt32(paletteColor[1]);
								var g = Convert.ToInt32(paletteColor[2]);
								var b = Convert.ToInt32(paletteColor[3]);

								tileItemTender.AppearanceItem.Normal.BackColor = Color.FromArgb(r, g, b);
								tileItemTender.AppearanceItem.Normal.ForeColor = Color.Black;
							}

							// Uses the same four-part format and overrides the black text set
							// above. A blank value forces black text.
							if (!String.IsNullOrWhiteSpace(item.FontColorARGB))
							{
								var fontColor = item.FontColorARGB?.Split(',');
								if (fontColor != null)
								{
									if (fontColor.Length == 4)
									{
										var r = Convert.ToInt32(fontColor[1]);
										var g = Convert.ToInt32(fontColor[2]);
										var b = Convert.ToInt32(fontColor[3]);

										tileItemTender.AppearanceItem.Normal.ForeColor = Color.FromArgb(r, g, b);
									}
								}
							}
							else
							{
								tileItemTender.AppearanceItem.Normal.ForeColor = Color.Black;
							}

							tileGroup1.Items.Add(tileItemTender);
						}
						tileControl1.Groups.Add(tileGroup1);
						// The tile control is numbered from the tab count plus one, and `i` takes
						// that value before the increment. For example, with two tabs it becomes
						// "tileControl3".
						var p = speedMenuTabControl.TabPages?.Count + 1;
						var i = p++;
						tileControl1.Name = String.Format("tileControl{0}", i);
						// Both Text and Name carry the page name. btnUpdatePage_Click finds the
						// view model by Text and btnDeletePage_Click by Name, so both must keep
						// matching `PageName`.
						page.Text = pageViewModel.PageName;
						page.Name = pageViewModel.PageName;
						tileControl1.Dock = DockStyle.Fill;
						page.Controls.Add(tileControl1);
						speedMenuTabControl.TabPages.Add(page);
					}
					else return;
				}
			}
			catch (Exception ex)
			{
                // The error is logged and shown, and the form stays open.
                LoggingService.Instance.LogException(ex , GlobalPM.Instance.ExCoreInfo, false);
				XtraMessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Clicking a tile in the editor has no effect.
		/// </summary>
		void TileTender_ItemClick(object sender, TileItemEventArgs e)
		{
		}

		/// <summary>
		/// Checks run in this order: at least one page, a non-blank name, then a name not used by
		/// another menu of the same company. On success it snapshots the inputs, locks the buttons
		/// and starts the worker. The progress panel is shown before the name checks, so each early
		/// return after that point hides it again.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				//make sure there's at least one page and one item!
				if ((_vm.Pages?.Count ?? 0) == 0)
				{
					XtraMessageBox.Show("Cannot save a blank Speed Menu. Please add at least one Page and one Item");
					return;
				}
				progressPanel1.Show();

				_speedMenuName = txtName.Text;
				if (String.IsNullOrWhiteSpace(_speedMenuName))
				{
					progressPanel1.Hide();
					XtraMessageBox.Show("Speed Menu Name Required");
					return;
				}
				// The current `_vm.Id` is excluded so that the menu being edited does not clash
				// with its own name.
				var nameExists = DoesMenuNameExistWhereNotCurrentId(_vm.Id, _speedMenuName);
				if (nameExists)
				{
					progressPanel1.Hide();
					XtraMessageBox.Show(_speedMenuName + " Already exists as a SpeedMenu Name!");
					txtName.SelectAll();
					return;
				}
				_markInactive = chkInactive.Checked;
				
				
                // With the buttons locked, Save cannot call `RunWorkerAsync` again while the
                // worker is busy, which would throw `InvalidOperationException`. The view model
                // also cannot change while DoWork reads it. Only the failure path of
                // bgwSave_RunWorkerCompleted unlocks them.
                btnAddPage.Enabled = false;
                btnCancel.Enabled = false;
                btnDeletePage.Enabled = false;
                btnSave.Enabled = false;
                btnUpdatePage.Enabled = false;

                bgwSave.RunWorkerAsync();
			}
			catch (Exception ex)
			{
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
				XtraMessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Runs on the worker thread from bgwSave_DoWork. It loads each page marked for deletion,
		/// deletes every stored item found by id, then deletes the page, and saves those deletions
		/// at once. Pages still marked `IsNew` were never stored and are skipped. Exceptions are
		/// only logged, so DoWork goes on to save the rest even if this part failed.
		/// </summary>
		private void HandlePageDeletions()
		{
			try
			{
				//First Handle any possible pages marked for deletion
				var deletedPages = _vm.Pages.Where(i => i.MarkedForDeletion && !i.IsNew).ToList();
				foreach (var d in deletedPages)
				{
					var existingPage =
						EntityTools.GetSpeedMenuPageById(
							GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), d.Id);
					if (existingPage != null && !existingPage.IsNullEntity)
					{
						foreach (var di in d.PageItems.ToList())
						{
							var existingItem = EntityTools.GetSpeedMenuPageItemById(
								GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), di.Id);
							if (existingItem != null && !existingItem.IsNullEntity)
							{
							    existingItem.Delete();
							}
						}
					    existingPage.Delete();
					}
				}
				// This is a separate save from the one at the end of bgwSave_DoWork, so the
				// deletions are committed even if that later save fails.
				GlobalPM.Instance.SaveChanges(SaveType.OnlyTouched);
			}
			catch (Exception ex)
			{
                LoggingService.Instance.LogException(ex , GlobalPM.Instance.ExCoreInfo, false);
			}
		}
		/// <summary>
		/// Queries the company's menus whose name matches with `Like`, then keeps only an exact
		/// match ignoring case. The second check drops rows that only matched through pattern
		/// characters; for example "A_B" can match "AXB" under `Like` but fails the comparison.
		/// `ToLower` uses the current culture.
		/// </summary>
		private Boolean DoesMenuNameExist(string name)
		{
			using (var smSvc = new SpeedMenuService())
			{
				var query = new RdbQuery(typeof(RT2_5.Models.SpeedMenu));
				query.AddClause(RT2_5.Models.SpeedMenu.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
				query.AddClause(RT2_5.Models.SpeedMenu.DisplayNameEntityColumn, EntityQueryOp.Like, name);

				var menus = smSvc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query,
					GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
				if (menus.Count() > 0)
				{
					var exists = menus.FirstOrDefault(i => i.DisplayName.ToLower().Equals(name.ToLower()));
					return exists != null;
				}
				return false;
			}
		}
		/// <summary>
		/// Same check as DoesMenuNameExist, but the `NE` clause leaves out the menu with
		/// `speedMenuId`. For example, renaming menu 7 from "Lunch" to "lunch" passes, because the
		/// only row named that way is menu 7 itself.
		/// </summary>
		private Boolean DoesMenuNameExistWhereNotCurrentId(long speedMenuId, string name)
		{
			using (var smSvc = new SpeedMenuService())
			{
				var query = new RdbQuery(typeof(RT2_5.Models.SpeedMenu));
				query.AddClause(RT2_5.Models.SpeedMenu.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
				query.AddClause(RT2_5.Models.SpeedMenu.DisplayNameEntityColumn, EntityQueryOp.Like, name);
				query.AddClause(RT2_5.Models.SpeedMenu.IdEntityColumn, EntityQueryOp.NE, speedMenuId);
				var menus = smSvc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query,
					GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
				if (menus.Count() > 0)
				{
					var exists = menus.FirstOrDefault(i => i.DisplayName.ToLower().Equals(name.ToLower()));
					return exists != null;
				}
				return false;
			}
		}

		/// <summary>
		/// Builds the tabs once the form's controls exist.
		/// </summary>
		private void AddOrUpdateSpeedMenu_Load(object sender, EventArgs e)
		{
			ReloadPages();
		}

		/// <summary>
		/// Finds the view model whose name equals the selected tab's Text and opens the page dialog
		/// on it. On OK the result is matched by `PageGuid` rather than by name, so a renamed page
		/// is updated in place. If no guid matches, the result is appended. In the matched case
		/// only the items and the name are copied back. All tabs are then rebuilt.
		/// </summary>
		private void btnUpdatePage_Click(object sender, EventArgs e)
		{
			var page = speedMenuTabControl.SelectedTabPage;
			if (page == null) return;
			var pageViewModel = _vm.Pages.FirstOrDefault((i => i.PageName.Equals(page.Text)));
			if (pageViewModel == null) return;
			using (var pg = new AddOrUpdateSpeedMenuPage(pageViewModel))
			{
				if (pg.ShowDialog() == DialogResult.OK)
				{
					var result = pg.ResultingViewModel;
					var match = _vm.Pages?.FirstOrDefault(i => i.PageGuid.Equals(result.PageGuid));
					if (match == null)
					{
						_vm.Pages.Add(result);
						match = result;
					}
					else
					{
						match.PageItems = result.PageItems;
						match.PageName = result.PageName;
					}

					ReloadPages();
				}
				else return;
			}
		}
		/// <summary>
		/// Clears the tab control and adds one tab per page not marked for deletion, in `_vm.Pages`
		/// order, leaving out items marked for deletion. Dragging is turned off so the tile order
		/// always follows `Index`. Unlike btnAddPage_Click, every tile here also gets an eye icon
		/// showing whether the item is visible on the menu.
		/// </summary>
		private void ReloadPages()
		{
            speedMenuTabControl.TabPages.Clear();
			var pages = _vm.Pages?.Where(i => !i.MarkedForDeletion).ToList();
			foreach (var p in pages)
			{
				var page = new XtraTabPage();
				TileControl tileControl1 = new TileControl();
				TileGroup tileGroup1 = new TileGroup();
				tileControl1.AllowDragTilesBetweenGroups = false;
				tileControl1.AllowDrag = false;
				tileControl1.AllowDrop = false;

                tileControl1.Orientation = Orientation.Horizontal;

				// Items are sorted first and then filtered, so the kept items stay in `Index`
				// order.
				var itemz = p.PageItems?.OrderBy(i => i.Index).Where(i => !i.MarkedForDeletion).ToList();
				foreach (var item in itemz)
				{
					TileItem tileItemTender = new TileItem();

					//Description
					var description = new TileItemElement();
					description.Text = item.Description;
					description.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 12, FontStyle.Bold);
					description.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
					tileItemTender.Elements.Add(description);

					//Size
					if (item.ShowSize && !String.IsNullOrWhiteSpace(item.FormattedSize))
					{
						var size = new TileItemElement();
						size.Text = item.FormattedSize;
						size.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
						size.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
						tileItemTender.Elements.Add(size);
					}

					//Color
					if (item.ShowColor && !String.IsNullOrWhiteSpace(item.Color))
					{
						var color = new TileItemElement();
						color.Text = item.Color;
						color.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
						color.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
						tileItemTender.Elements.Add(color);
					}

					//Price
					if (item.ShowPrice)
					{
						var price = new TileItemElement();
						price.Text = item.Price.ToString("C");
						price.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
						price.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 16, FontStyle.Bold);
						tileItemTender.Elements.Add(price);
					}

					//Sku
					if (item.ShowSKU)
					{
						var sku = new TileItemElement();
						sku.Text = item.SkuExtended;
						sku.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
						sku.Appearance.Normal.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 9, FontStyle.Bold);
						tileItemTender.Elements.Add(sku);
					}

					//Image
					if (item.ShowImage && !String.IsNullOrWhiteSpace(item.ImageUrl))
					{
						var image = AWSImageTools.GetImageFromUrl(item.ImageUrl);
						var itemImage = new TileItemElement();
						itemImage.Image = image;
						itemImage.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
						itemImage.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
						itemImage.Height = 60;
						tileItemTender.Elements.Add(itemImage);
					}

					// Each tile gets exactly one visibility icon: the crossed-out eye when the
					// item is hidden on the menu, the plain eye otherwise.
					if (!item.VisibleOnMenu)
					    {
					        var itemImage = new TileItemElement();
					        itemImage.Image = Properties.Resources.eye_blind;
					        itemImage.ImageOptions.ImageScaleMode =
					            DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
					        itemImage.ImageOptions.ImageAlignment =
					            DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
					        tileItemTender.Elements.Add(itemImage);
					    }
					    else
					    {
					        var itemImage = new TileItemElement();
					        itemImage.Image = Properties.Resources.eye;
					        itemImage.ImageOptions.ImageScaleMode =
					            DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
					        itemImage.ImageOptions.ImageAlignment =
					            DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
					        tileItemTender.Elements.Add(itemImage);
					    

					}
					 tileItemTender.ItemSize = (TileItemSize) item.TileSize;
					tileItemTender.ItemClick += TileTender_ItemClick;
					tileItemTender.Tag = item;
					var paletteColor = item.ColorARGB?.Split(',');
					if (paletteColor?.Length == 4)
					{
						var r = Convert.ToInt32(paletteColor[1]);
						var g = Convert.ToInt32(paletteColor[2]);
						var b = Convert.ToInt32(paletteColor[3]);

						tileItemTender.AppearanceItem.Normal.BackColor = Color.FromArgb(r, g, b);
						tileItemTender.AppearanceItem.Normal.ForeColor = Color.Black;
					}

					if (!String.IsNullOrWhiteSpace(item.FontColorARGB))
					{
						var fontColor = item.FontColorARGB?.Split(',');
						if (fontColor != null)
						{
							if (fontColor.Length == 4)
							{
								var r = Convert.ToInt32(fontColor[1]);
								var g = Convert.ToInt32(fontColor[2]);
								var b = Convert.ToInt32(fontColor[3]);

								tileItemTender.AppearanceItem.Normal.ForeColor = Color.FromArgb(r, g, b);
							}
						}
					}
					else
					{
						tileItemTender.AppearanceItem.Normal.ForeColor = Color.Black;
					}

					tileGroup1.Items.Add(tileItemTender);
				}
				tileControl1.Groups.Add(tileGroup1);
				// Because the tabs were cleared first, this numbers the tile controls
				// tileControl1, tileControl2 and so on in page order.
				var pagez = speedMenuTabControl.TabPages?.Count + 1;
				var i = pagez++;
				tileControl1.Name = String.Format("tileControl{0}", i);
				page.Text = p.PageName;
				page.Name = p.PageName;
				tileControl1.Dock = DockStyle.Fill;
				page.Controls.Add(tileControl1);
				speedMenuTabControl.TabPages.Add(page);
			}
		}

		/// <summary>
		/// Setting `DialogResult` closes the modal form. This path writes none of the changes in
		/// `_vm`.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Deleting only marks the page in memory after the user confirms. The stored page and its
		/// items are removed during the next save, by HandlePageDeletions. Any exception is passed
		/// to the logger with its last argument set to true, unlike the other handlers in this
		/// file.
		/// </summary>
		private void btnDeletePage_Click(object sender, EventArgs e)
		{
			try
			{
				var page = speedMenuTabControl.SelectedTabPage;
				var pageViewModel = _vm.Pages.FirstOrDefault(i => i.PageName.Equals(page.Name));
				if (pageViewModel == null) return;
				if (XtraMessageBox.Show("Are you sure you want to delete SpeedMenu " + _vm.DisplayName + " Page " + pageViewModel.PageName + "?", "Confirm Deletion", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					var existingPage = EntityTools.GetSpeedMenuPageById(GlobalPM.Instance.PersistenceManager,
						GlobalPM.Instance.GetQueryStrategy(), pageViewModel.Id);
					// The mark hides the page in ReloadPages and keeps it out of both save
					// branches.
					pageViewModel.MarkedForDeletion = true;
					ReloadPages();
				}
			}
			catch (Exception ex)
			{
                LoggingService.Instance.LogException(ex , GlobalPM.Instance.ExCoreInfo, true);
			}
		}

		private void tablePanel1_Paint(object sender, PaintEventArgs e)
		{

		}

        /// <summary>
        /// Runs on the worker thread and takes one of two paths. For a new menu it creates the
        /// menu, its pages and their items, collects them in `es` and saves them in one
        /// `SaveEntitesSafely` call. For an existing menu it updates the stored menu, commits
        /// deletions, creates or updates each page and item, then calls `SaveChanges` on the
        /// persistence manager. An exception thrown here reaches the completion handler as
        /// `e.Error`.
        /// </summary>
        private void bgwSave_DoWork(object sender, DoWorkEventArgs e)
		{
			if (_vm.IsNew)
			{
				var es = new EntityList<Entity>();
				var nameExists = DoesMenuNameExist(_speedMenuName);

				// Pages are linked through `menu.Id` as it stands right after `Create`, before
				// anything has been saved.
				var menu = RT2_5.Models.SpeedMenu.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, _speedMenuName,
				    LoggingService.Instance,
				    GlobalPM.Instance.LoggingLevel);
				menu.Inactive = _markInactive;
				es.Add(menu);
				var pagez = _vm.Pages?.Where(i => !i.MarkedForDeletion).ToList();
				foreach (var p in pagez)
				{
				            var page = SpeedMenuPage.Create(GlobalPM.Instance.PersistenceManager,
				                GlobalPM.Instance.CompanyCode,
				                menu.Id, p.PageName, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
				            es.Add(page);
				            // Items marked for deletion are left out before sorting, so only live
				            // items are created, in `Index` order.
				            var items = p?.PageItems.Where(i => !i.MarkedForDeletion).OrderBy(i => i.Index).ToList();

				            foreach (var item in items)
				            {
				                var pageItem = SpeedMenuPageItem.Create(GlobalPM.Instance.PersistenceManager, page.Id,
				                    GlobalPM.Instance.CompanyCode, item.ProductId, item.Index,
				                    item.ColorARGB, item.FontColorARGB, item.TileSize,
				                    item.ShowImage, item.ShowSKU, item.ShowPrice, item.ShowSize, item.ShowColor,
				                    LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
				                pageItem.Visible = item.VisibleOnMenu;
				                es.Add(pageItem);
				            }
				}
              // A null result from `SaveEntitesSafely` leaves `_saveResult` null, which the
              // completion handler treats as failure.
              _saveResult =  GlobalPM.Instance.SaveEntitesSafely(es, LoggingService.Instance, GlobalPM.Instance.LoggingLevel)?.SaveResult;
          }
			else
			{
				// The view model takes the new name before the save, and keeps it even if the save
				// fails.
				_vm.DisplayName = _speedMenuName;
				var existingMenu = EntityTools.GetSpeedMenuById(GlobalPM.Instance.PersistenceManager,
					GlobalPM.Instance.GetQueryStrategy(), _vm.Id);
				existingMenu.DisplayName = _vm.DisplayName;
				existingMenu.Inactive = _markInactive;
				// Changes to the view model flags are queued here and run only after the save
				// reports Ok. A failed attempt therefore leaves the `IsNew` flags set, so the next
				// attempt creates those rows again.
				var markStored = new System.Collections.Generic.List<Action>();

				// Deletions are committed first, on their own save, before the pages below are
				// written.
				HandlePageDeletions();
				var pagez = _vm.Pages?.Where(i => !i.MarkedForDeletion).ToList();
				foreach (var p in pagez)
				{
					if (p.IsNew)
					{
						var page = SpeedMenuPage.Create(GlobalPM.Instance.PersistenceManager,
							GlobalPM.Instance.CompanyCode,
							existingMenu.Id, p.PageName, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
						// IsNew is cleared once the save succeeds.
						markStored.Add(() => p.IsNew = false);
						// Unlike the new-menu branch, these entities are not gathered into a list.
						var items = p?.PageItems.Where(i => !i.MarkedForDeletion).OrderBy(i => i.Index).ToList();
						foreach (var item in items)
						{
							var pageItem = SpeedMenuPageItem.Create(GlobalPM.Instance.PersistenceManager, page.Id,
								GlobalPM.Instance.CompanyCode, item.ProductId, item.Index,
								item.ColorARGB, item.FontColorARGB, item.TileSize,
								item.ShowImage, item.ShowSKU, item.ShowPrice, item.ShowSize, item.ShowColor, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
							pageItem.Visible = item.VisibleOnMenu;
						}
					}
					else
					{
						// Gathers the ids of every item on the page, including new items with id
						// 0, and loads the stored items in one query. They are matched by id
						// below.
						var pageItemsIds = p?.PageItems?.ToList().Select(o => o.Id).ToList();
						var pageItems = EntityTools.GetSpeedMenuPageItemByIds(GlobalPM.Instance.PersistenceManager,
							GlobalPM.Instance.GetQueryStrategy(), pageItemsIds);
						var page = EntityTools.GetSpeedMenuPageById(GlobalPM.Instance.PersistenceManager,
							GlobalPM.Instance.GetQueryStrategy(), p.Id);
						page.PageName = p.PageName;
						var items = p?.PageItems.OrderBy(i => i.Index).ToList();
						foreach (var pageItem in items)
						{
							// There are four cases. A new item that is not marked is created. An
							// item with id 0, or one not found in the store, is skipped. A stored
							// item that is marked is deleted. Any other stored item gets every
							// editable field copied from the view model.
							if (pageItem.IsNew && !pageItem.MarkedForDeletion)
							{
								var item = SpeedMenuPageItem.Create(GlobalPM.Instance.PersistenceManager, page.Id,
									GlobalPM.Instance.CompanyCode, pageItem.ProductId, pageItem.Index,
									pageItem.ColorARGB, pageItem.FontColorARGB, pageItem.TileSize,
									pageItem.ShowImage, pageItem.ShowSKU, pageItem.ShowPrice, pageItem.ShowSize, pageItem.ShowColor, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
							    item.Visible = pageItem.VisibleOnMenu;
								markStored.Add(() => pageItem.IsNew = false);
							}
							else
							{
								if (pageItem.Id == 0)
									continue;
								var item = pageItems.FirstOrDefault(o => o.Id == pageItem.Id);
								if (item == null)
									continue;
								if (pageItem.MarkedForDeletion)
								{
									item.Delete();
								}
								else
								{
									item.ColorARGB = pageItem.ColorARGB;
									item.FontColorARGB = pageItem.FontColorARGB;
									item.ProductId = pageItem.ProductId;
									item.TileSize = pageItem.TileSize;
									item.ItemIndex = pageItem.Index;
									item.ShowColor = pageItem.ShowColor;
									item.ShowPrice = pageItem.ShowPrice;
									item.ShowSKU = pageItem.ShowSKU;
									item.ShowSize = pageItem.ShowSize;
									item.ShowImage = pageItem.ShowImage;
								    item.Visible = pageItem.VisibleOnMenu;
								}
							}
						}
					}
				}
				// Saves every pending change held by the persistence manager.
				_saveResult = GlobalPM.Instance.PersistenceManager.SaveChanges();
				// A null result or one that is not Ok leaves the queued flag changes unapplied.
				if (_saveResult?.Ok ?? false)
					markStored.ForEach(a => a());
			}
		}

        /// <summary>
        /// Runs on the UI thread after DoWork. On an Ok result it sets `DialogResult` to OK, which
        /// closes the form. Otherwise it reports either the exception DoWork threw or the exception
        /// carried by the save result, then unlocks the buttons. If the result is null and DoWork
        /// threw nothing, the buttons are unlocked with no message.
        /// </summary>
        private void bgwSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			 progressPanel1.Hide();
			if (_saveResult?.Ok ?? false)
			{
				DialogResult = DialogResult.OK;
                }
			else
			{
				if (e.Error != null)
				{
					LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo, false);
					// The rows this attempt added are dropped, so that saving again does not add them twice.
					GlobalPM.Instance.PersistenceManager.RejectChanges();
					XtraMessageBox.Show(e.Error.Message);
				}
				else if (_saveResult?.Exception != null)
				{
					XtraMessageBox.Show(_saveResult.Exception.Message);
				}
                // The buttons are unlocked only on failure, so the user can fix the input and save
                // again.
                btnAddPage.Enabled = true;
                btnCancel.Enabled = true;
                btnDeletePage.Enabled = true;
                btnSave.Enabled = true;
                btnUpdatePage.Enabled = true;

            }
		}
	}
}
