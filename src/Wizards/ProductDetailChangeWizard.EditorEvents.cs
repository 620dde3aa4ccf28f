/*
 * Handles the wizard's editor and menu events, keeping the shared view model _vm and the bound
 * lists in step. Department, category and subcategory form a cascade: choosing a department
 * rebuilds the category list from CategoryEntities, and choosing a category rebuilds the
 * subcategory list from SubCategoryEntities. Clearing or unticking a level clears it and every
 * level below, both in the Selected properties and in ProductGroupEdit's Use flags, names and
 * codes. The department and category CloseUp handlers fill the child lists as soon as a dropdown
 * closes, while the Leave handlers also write names and codes into ProductGroupEdit. Other
 * handlers move between tab pages, set product Selected flags from the grid or from an imported
 * file, and copy brand and promo tag choices into ProductGroupEdit.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Imports.Models;
using HeadOffice2_5.ViewModels;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Wizards
{
	public partial class ProductDetailChangeWizard : XtraForm
	{
		#region PRIVATE EVENTS

		private void lookupDepartment_CloseUp(object sender, CloseUpEventArgs e)
		{
			// The dropdown value is parsed as a long; a null or non-numeric value fails to parse
			// and the handler does nothing, and an id of 0 is ignored as well.
			if (long.TryParse(e.Value?.ToString(), out long id))
			{
				if (id == 0)
					return;

				_vm.SelectedDepartment = _vm.Departments.FirstOrDefault(i => i.DepartmentCode.Equals(id));
				_vm.ProductGroupEdit.UseDepartment = true;
				
				// Categories come from the full CategoryEntities set, filtered by the chosen
				// department's code. The bound Categories list is emptied and the category editor
				// set to null, so no category from the previous department stays chosen.
				IEnumerable<Category> categories = _vm.CategoryEntities.Where(i => i.DepartmentCode.Equals(_vm.SelectedDepartment.DepartmentCode));
				_vm.Categories.Clear();
				lookupCategory.EditValue = null;
				foreach (var cat in categories?.ToList())
				{
					_vm.Categories.Add(new CategoryViewModel(cat));
				}
				// Reassigning the DataSource points the category binding source at the rebuilt
				// list.
				bsCategories.DataSource = _vm.Categories;
			}
		}

		private void lookupCategory_CloseUp(object sender, CloseUpEventArgs e)
		{
			if (long.TryParse(e.Value?.ToString(), out long id))
			{
				if (id == 0)
					return;
				// Unlike the department handler, the category is looked up in CategoryEntities
				// rather than in the filtered Categories list, and the result is wrapped in a new
				// CategoryViewModel.
				_vm.SelectedCategory = new CategoryViewModel(_vm.CategoryEntities.FirstOrDefault(i => i.CategoryCode.Equals(id)));
				IEnumerable<SubCategory> subCategories = _vm.SubCategoryEntities.Where(i => i.CategoryCode.Equals(_vm.SelectedCategory.CategoryCode));
				_vm.ProductGroupEdit.UseCategory = true;

				// As with categories above, the old subcategories and the subcategory editor's
				// value are cleared before the list is refilled for the new category.
				_vm.SubCategories.Clear();
				lookupSubCategory.EditValue = null;
				foreach (var subCat in subCategories?.ToList())
				{
					_vm.SubCategories.Add(new SubCategoryViewModel(subCat));
				}
				bsSubCategories.DataSource = _vm.SubCategories;
			}
		}

		private void lookupSubCategory_CloseUp(object sender, CloseUpEventArgs e)
		{
			if (long.TryParse(e.Value?.ToString(), out long id))
			{
				if (id == 0)
					return;

				// Only the selection and the UseSubCategory flag change here; the name and code
				// reach ProductGroupEdit in lookupSubCategory_Leave.
				_vm.SelectedSubCategory = new SubCategoryViewModel(_vm.SubCategoryEntities.FirstOrDefault(i => i.Id.Equals(id)));
				_vm.ProductGroupEdit.UseSubCategory = true;
			}
		}

		private void lookupBrand_CloseUp(object sender, CloseUpEventArgs e)
		{
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			// Navigation depends on the name of the current tab page. From tabReview it returns to
			// tabModifications, showing Next and hiding Back. From tabModifications it returns to
			// tabFilterCatalog. On tabFilterCatalog it only shows both buttons, and on tabFinished
			// it does nothing.
			switch (tabControl.SelectedTabPage.Name)
			{
				case "tabFinished":
					break;
				case "tabReview":
					btnNext.Visible = true;
					btnBack.Visible = false;
					tabControl.SelectedTabPage = tabModifications;
					break;
				case "tabModifications":
					tabControl.SelectedTabPage = tabFilterCatalog;
					break;
				case "tabFilterCatalog":
					btnNext.Visible = true;
					btnBack.Visible = true;
					break;
			}
		}

		private void btnFinish_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a form shown with ShowDialog closes the form and returns OK
			// to the caller.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void lookupProductStatus_CloseUp(object sender, CloseUpEventArgs e)
		{
		}

		private void txtDescription_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void selectVisibleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// x captures RowCount once, which is the number of rows the grid currently shows. Each
			// visible index is turned into a row handle and then into a data source index, so the
			// matching item in _vm.Products changes even when the grid is sorted or filtered.
			// Example: if a filter leaves only the rows for Products[4] and Products[9], only
			// those two are marked.
			for (int x = gvProductCatalog.RowCount, i = 0; i < x; i++)
			{
				var rowHandle = gvProductCatalog.GetVisibleRowHandle(i);
				var actualProdIdx = gvProductCatalog.GetDataSourceRowIndex(rowHandle);
				_vm.Products[actualProdIdx].Selected = true;
			}
			// The Selected values were set on the items directly, so RefreshData is needed for the
			// grid to show them.
			gvProductCatalog.RefreshData();
		}

		private void deselectVisibleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Uses the same index mapping as the select handler, clearing Selected only on the
			// rows the grid currently shows.
			for (int x = gvProductCatalog.RowCount, i = 0; i < x; i++)
			{
				var rowHandle = gvProductCatalog.GetVisibleRowHandle(i);
				var actualProdIdx = gvProductCatalog.GetDataSourceRowIndex(rowHandle);
				_vm.Products[actualProdIdx].Selected = false;
			}
			gvProductCatalog.RefreshData();
		}

		private void deselectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Goes over every item in _vm.Products, whatever the grid's filter or sort.
			for (int i = 0; i < _vm.Products.Count(); i++)
			{
				_vm.Products[i].Selected = false;
			}
			gvProductCatalog.RefreshData();
		}

		/// <summary>
		/// Lets the user pick a file and parses it into _importItems. Each product whose
		/// SkuExtended matches a record's SkuExtended, ignoring case and surrounding whitespace, is
		/// marked Selected. Products are never deselected here, records with no matching product
		/// are skipped, and any exception is logged rather than shown.
		/// </summary>
		private void ImportCounts()
		{
			try
			{
				string rawFileName = string.Empty;

				using (OpenFileDialog dlg = new OpenFileDialog())
				{
					dlg.InitialDirectory = @"c:\";
					dlg.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
					// FilterIndex is one-based, so 2 starts the dialog on the second filter entry,
					// All files.
					dlg.FilterIndex = 2;
					dlg.RestoreDirectory = true;

					if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						rawFileName = dlg.FileName;
						if (!string.IsNullOrWhiteSpace(rawFileName))
						{
							_importItems = ParseFile(rawFileName);

							foreach (PriceImportRecord item in _importItems)
							{
								// Example: a record with " ab12 " matches a product whose
								// SkuExtended is "AB12", since both become "ab12". When several
								// products match, only the first is marked.
								ProductViewModel product = _vm.Products.FirstOrDefault(x => x.SkuExtended.ToLower().Trim().Equals(item.SkuExtended.ToLower().Trim()));
								if (product != null)
								{
									product.Selected = true;
								}
							}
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
		/// Returns an empty list when the file does not exist. Otherwise it returns what
		/// FileUtilities.ParseFile produces; if that call throws, the exception is logged and the
		/// empty list is returned instead.
		/// </summary>
		List<PriceImportRecord> ParseFile(string fileName)
		{
			List<PriceImportRecord> list = new List<PriceImportRecord>();
			if (!File.Exists(fileName))
				return list;

			try
			{
				try
				{
					list = FileUtilities.ParseFile<PriceImportRecord>(fileName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, "");
				}
				catch (Exception exception)
				{
					LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
				}
				finally
				{
				}

				return list;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Runs when focus leaves the department editor and writes the department into
		/// ProductGroupEdit. A null value clears all three levels and returns. The same department
		/// as before returns without rebuilding anything, so a chosen category survives. A
		/// different department stores its description and code, clears the category and
		/// subcategory in ProductGroupEdit, and goes on to rebuild the category list.
		/// </summary>
		private void lookupDepartment_Leave(object sender, EventArgs e)
		{
			try
			{
				if (lookupDepartment.EditValue is null)
				{
					_vm.SelectedDepartment = null;
					_vm.SelectedCategory = null;
					_vm.SelectedSubCategory = null;

					_vm.ProductGroupEdit.UseDepartment = false;
					_vm.ProductGroupEdit.UseCategory = false;
					_vm.ProductGroupEdit.UseSubCategory = false;

					_vm.ProductGroupEdit.Department = string.Empty;
					_vm.ProductGroupEdit.DepartmentCode = null;

					_vm.ProductGroupEdit.Category = string.Empty;
					_vm.ProductGroupEdit.CategoryCode = null;

					_vm.ProductGroupEdit.SubCategory = String.Empty;
					_vm.ProductGroupEdit.SubCategoryCode = null;

					bsCategories.DataSource = null;
					bsSubCategories.DataSource = null;
					return;
				}

				if (long.TryParse(lookupDepartment.EditValue?.ToString(), out long selectedId))
				{
					// The null check on DepartmentCode comes first, so an unset selection never
					// counts as the same department. Returning here keeps the current category and
					// subcategory.
					if (_vm.SelectedDepartment?.DepartmentCode != null && selectedId == _vm.SelectedDepartment?.DepartmentCode)
					{
						return;
					}
					else
					{
						_vm.SelectedDepartment = _vm.Departments.FirstOrDefault(i => i.DepartmentCode.Equals(selectedId));

						_vm.ProductGroupEdit.Department = _vm.SelectedDepartment?.Description;
						_vm.ProductGroupEdit.DepartmentCode = _vm.SelectedDepartment?.DepartmentCode;
						// The category and subcategory belong to the previous department, so
						// they are cleared from ProductGroupEdit here.
						_vm.ProductGroupEdit.UseCategory = false;
						_vm.ProductGroupEdit.UseSubCategory = false;
						_vm.ProductGroupEdit.Category = string.Empty;
						_vm.ProductGroupEdit.CategoryCode = null;
						_vm.ProductGroupEdit.SubCategory = string.Empty;
						_vm.ProductGroupEdit.SubCategoryCode = null;
					}
				}
				else
				{
					_vm.SelectedDepartment = null;
					_vm.SelectedCategory = null;
					_vm.SelectedSubCategory = null;

					_vm.ProductGroupEdit.UseDepartment = false;
					_vm.ProductGroupEdit.UseCategory = false;
					_vm.ProductGroupEdit.UseSubCategory = false;

					_vm.ProductGroupEdit.Department = string.Empty;
					_vm.ProductGroupEdit.DepartmentCode = null;

					_vm.ProductGroupEdit.Category = string.Empty;
					_vm.ProductGroupEdit.CategoryCode = null;

					_vm.ProductGroupEdit.SubCategory = String.Empty;
					_vm.ProductGroupEdit.SubCategoryCode = null;

					bsCategories.DataSource = null;
					bsSubCategories.DataSource = null;
				}

				// From here on the department counts as chosen. The child selections and both
				// binding sources are reset before the category list is rebuilt, as in
				// lookupDepartment_CloseUp.
				_vm.ProductGroupEdit.UseDepartment = true;

				_vm.SelectedCategory = null;
				_vm.SelectedSubCategory = null;

				bsCategories.DataSource = null;
				bsSubCategories.DataSource = null;

				IEnumerable<Category> categories = _vm.CategoryEntities.Where(i => i.DepartmentCode.Equals(_vm.SelectedDepartment?.DepartmentCode));
				_vm.Categories.Clear();
				lookupCategory.EditValue = null;
				foreach (var cat in categories?.ToList())
				{
					_vm.Categories.Add(new CategoryViewModel(cat));
				}

				bsCategories.DataSource = _vm.Categories;
			}
			catch (Exception ex)
			{
				// Errors are both logged and shown to the user in a message box.
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
				XtraMessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Works like the department handler one level down. A null or non-numeric value clears the
		/// category and subcategory in ProductGroupEdit and in the selections. A number looks up
		/// the category, stores its description and code, and rebuilds the subcategory list. Unlike
		/// the department handler, leaving again with the same category still rebuilds the list and
		/// clears the chosen subcategory.
		/// </summary>
		private void lookupCategory_Leave(object sender, EventArgs e)
		{
			try
			{
				if (lookupCategory.EditValue is null)
				{
					_vm.ProductGroupEdit.Category = string.Empty;
					_vm.ProductGroupEdit.CategoryCode = null;

					_vm.ProductGroupEdit.UseCategory = false;
					_vm.ProductGroupEdit.UseSubCategory = false;

					_vm.ProductGroupEdit.SubCategory = string.Empty;
					_vm.ProductGroupEdit.SubCategoryCode = null;

					_vm.SelectedCategory = null;
					_vm.SelectedSubCategory = null;

					bsSubCategories.DataSource = null;
					return;
				}
				else
				{
					if (long.TryParse(lookupCategory.EditValue?.ToString(), out long selectedId))
					{
						// _vm.Categories holds only the current department's categories, so a code
						// from another department yields null, and the description and code stored
						// below become null.
						_vm.SelectedCategory = _vm.Categories?.FirstOrDefault(i => i.CategoryCode.Equals(selectedId));

						_vm.ProductGroupEdit.Category = _vm.SelectedCategory?.Description;
						_vm.ProductGroupEdit.CategoryCode = _vm.SelectedCategory?.CategoryCode;
						// The subcategory belongs to the previous category, so it is cleared
						// from ProductGroupEdit here.
						_vm.ProductGroupEdit.SubCategory = string.Empty;
						_vm.ProductGroupEdit.SubCategoryCode = null;

						_vm.ProductGroupEdit.UseCategory = true;
						// UseSubCategory stays off until a subcategory is picked.
						_vm.ProductGroupEdit.UseSubCategory = false;
					}
					else
					{
						_vm.ProductGroupEdit.Category = string.Empty;
						_vm.ProductGroupEdit.CategoryCode = null;

						_vm.ProductGroupEdit.UseCategory = false;
						_vm.ProductGroupEdit.UseSubCategory = false;

						_vm.ProductGroupEdit.SubCategory = string.Empty;
						_vm.ProductGroupEdit.SubCategoryCode = null;

						_vm.SelectedCategory = null;
						_vm.SelectedSubCategory = null;

						bsSubCategories.DataSource = null;
						return;
					}

					_vm.SelectedSubCategory = null;
					bsSubCategories.DataSource = null;


					// Subcategories come from SubCategoryEntities filtered by the new category
					// code. They replace the contents of _vm.SubCategories, and the subcategory
					// editor is cleared so it shows no stale choice.
					IEnumerable<SubCategory> subCategories = _vm.SubCategoryEntities.Where(i => i.CategoryCode.Equals(_vm.SelectedCategory?.CategoryCode));
					_vm.SubCategories.Clear();
					lookupSubCategory.EditValue = null;
					foreach (var subCat in subCategories?.ToList())
					{
						_vm.SubCategories.Add(new SubCategoryViewModel(subCat));
					}
					bsSubCategories.DataSource = _vm.SubCategories;
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
				XtraMessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Writes the chosen subcategory into ProductGroupEdit. A null or non-numeric value clears
		/// the subcategory's selection, flag, name and code, and detaches the subcategory list.
		/// </summary>
		private void lookupSubCategory_Leave(object sender, EventArgs e)
		{
			try
			{
				if (lookupSubCategory.EditValue is null)
				{
					_vm.SelectedSubCategory = null;

					_vm.ProductGroupEdit.UseSubCategory = false;

					_vm.ProductGroupEdit.SubCategory = string.Empty;
					_vm.ProductGroupEdit.SubCategoryCode = null;

					bsSubCategories.DataSource = null;
					return;
				}

				if (long.TryParse(lookupSubCategory.EditValue?.ToString(), out long selectedId))
				{
					// A repeat of the current subcategory keeps it; a new one is looked up only in
					// the current category's SubCategories. Either is written into ProductGroupEdit.
					if (_vm.SelectedSubCategory is null || selectedId != _vm.SelectedSubCategory.Id)
					{
						// Searching SubCategories means only a subcategory of the current category
						// can be found; any other id leaves the selection null.
						_vm.SelectedSubCategory = _vm.SubCategories?.FirstOrDefault(i => i.Id.Equals(selectedId));
						_vm.ProductGroupEdit.UseSubCategory = true;
					}
					_vm.ProductGroupEdit.SubCategory = _vm.SelectedSubCategory?.Description;
					_vm.ProductGroupEdit.SubCategoryCode = _vm.SelectedSubCategory?.Id;
				}
				else
				{
					_vm.SelectedSubCategory = null;

					_vm.ProductGroupEdit.UseSubCategory = false;

					_vm.ProductGroupEdit.SubCategory = string.Empty;
					_vm.ProductGroupEdit.SubCategoryCode = null;

					bsSubCategories.DataSource = null;
					return;
				}
			}
			catch (Exception ex)
			{
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
				XtraMessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Unticking the department box clears every level: the Use flags, the three editors, the
		/// selections and both child lists. Ticking it does nothing, so the flags are set again
		/// only when a value is chosen.
		/// </summary>
		private void chkDepartment_CheckedChanged(object sender, EventArgs e)
		{
			if (chkDepartment.Checked == false)
			{
				_vm.ProductGroupEdit.UseDepartment = false;
				_vm.ProductGroupEdit.UseCategory = false;
				_vm.ProductGroupEdit.UseSubCategory = false;

				lookupDepartment.EditValue = null;
				lookupCategory.EditValue = null;
				lookupSubCategory.EditValue = null;

				_vm.SelectedDepartment = null;
				_vm.SelectedCategory = null;
				_vm.SelectedSubCategory = null;

				bsCategories.DataSource = null;
				bsSubCategories.DataSource = null;
			}
		}

		/// <summary>
		/// Clears only the category and subcategory levels, leaving the department as it is.
		/// </summary>
		private void chkCategory_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCategory.Checked == false)
			{
				_vm.ProductGroupEdit.UseCategory = false;
				_vm.ProductGroupEdit.UseSubCategory = false;

				lookupCategory.EditValue = null;
				lookupSubCategory.EditValue = null;

				_vm.SelectedCategory = null;
				_vm.SelectedSubCategory = null;

				bsSubCategories.DataSource = null;
				bsSubCategories.DataSource = null;
			}
		}

		/// <summary>
		/// Clears only the subcategory level; the subcategory list stays bound, so another
		/// subcategory can still be picked.
		/// </summary>
		private void chkSubCategory_CheckedChanged(object sender, EventArgs e)
		{
			if (chkSubCategory.Checked == false)
			{
				_vm.ProductGroupEdit.UseSubCategory = false;

				lookupSubCategory.EditValue = null;

				_vm.SelectedSubCategory = null;
			}
		}

		private void txtDescription_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtDescription2_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtDescription3_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtDescription4_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtUDF1_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtUDF2_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtUDF3_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtUDF4_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtUDF5_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtUDF6_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void memoNotes_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void memoInternalNotes_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtColor_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtSize1Description_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtSize1_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtSize2Description_EditValueChanged(object sender, EventArgs e)
		{

		}

		private void txtSize2_EditValueChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Looks up the tag by id in _tags, copies its display text into ProductGroupEdit and sets
		/// UsePromoTag. Interpolating the value turns null into an empty string, which fails to
		/// parse, so an empty or non-numeric value leaves ProductGroupEdit untouched.
		/// </summary>
		private void lookupPromoTag_Leave(object sender, EventArgs e)
		{
			try
			{
				object editValue = lookupPromoTag.EditValue;
				if (long.TryParse($"{editValue}", out long tagId))
				{
					GeneralLookupViewModel tag = _tags.FirstOrDefault(i => i.Id.Equals(tagId));
					_vm.ProductGroupEdit.PromoTag = tag.Display;

					_vm.ProductGroupEdit.UsePromoTag = true;
				}
			}
			catch (Exception exception)
			{
				LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo, true);
				XtraMessageBox.Show(exception.Message);
			}
		}

		/// <summary>
		/// Looks up the brand by code in _vm.Brands, copies its display name and code into
		/// ProductGroupEdit, and sets UseBrand. A non-numeric value or a code of 0 leaves
		/// ProductGroupEdit as it was.
		/// </summary>
		private void lookupBrand_Leave(object sender, EventArgs e)
		{
			try
			{
				object editValue = lookupBrand.EditValue;
				if (long.TryParse($"{editValue}", out long brandCode))
				{
					if (brandCode == 0) return;

					BrandViewModel brand = _vm.Brands.FirstOrDefault(i => i.BrandCode.Equals(brandCode));

					_vm.ProductGroupEdit.Brand = brand.DisplayName;
					_vm.ProductGroupEdit.BrandId = brand.BrandCode;

					_vm.ProductGroupEdit.UseBrand = true;
				}
				else
				{
				}
			}
			catch (Exception exception)
			{
				LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo, true);
				XtraMessageBox.Show(exception.Message);
			}
		}

		#endregion
	}
}
