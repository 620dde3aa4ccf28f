/*
 * Pre-fills a shared edit model with the product values that every selected product has in common,
 * so a batch edit starts from those values. Each field is grouped over the selected products. The
 * shared edit model and the matching lookup control are set only when exactly one group results.
 * Where values differ, the field keeps whatever value it already had. The department and category
 * branches also rebuild the category and subcategory lists that the next lookups bind to, so their
 * order matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.ViewModels;
using RT2_5.Models;
using RT_CoreUi;

namespace HeadOffice2_5.Wizards;

public partial class ProductDetailChangeWizard : XtraForm
{
	/// <summary>
	/// Each field uses the same test: group the selected products by that field and treat a single
	/// group as a common value. For example, three products with Description "Cap", "Cap", "Cap"
	/// give one group, so "Cap" is copied. "Cap", "Hat", "Cap" give two groups, so Description is
	/// left alone. An empty selection gives zero groups, so nothing is copied, and the size
	/// controls further down are disabled.
	/// </summary>
	private void SetUI()
	{
		try
		{
			// The selection is copied to a list once, so every grouping below reads the same
			// snapshot.
			var selectedProducts = _vm.SelectedProducts.ToList();

			//Check product description
			var descGroup = selectedProducts.GroupBy(i => i.Description)?.ToList();
			// GroupBy puts null keys in a group of their own. If every product has a null
			// description, there is one group and null is copied.
			if (descGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.Description = descGroup[0]?.FirstOrDefault()?.Description;
			}

			//Check product description2
			var desc2Group = selectedProducts.GroupBy(i => i.Description2)?.ToList();
			if (desc2Group.Count() == 1)
			{
				_vm.ProductGroupEdit.Description2 = desc2Group[0]?.FirstOrDefault()?.Description2;
			}

			//Check product description3
			var desc3Group = selectedProducts.GroupBy(i => i.Description3)?.ToList();
			if (desc3Group.Count() == 1)
			{
				_vm.ProductGroupEdit.Description3 = desc3Group[0]?.FirstOrDefault()?.Description3;
			}

			//Check product description4
			var desc4Group = selectedProducts.GroupBy(i => i.Description4)?.ToList();
			if (desc4Group.Count() == 1)
			{
				_vm.ProductGroupEdit.Description4 = desc4Group[0]?.FirstOrDefault()?.Description4;
			}

			//Check UDF1
			var udf1Group = selectedProducts.GroupBy(i => i.UDF1)?.ToList();
			if (udf1Group.Count() == 1)
			{
				_vm.ProductGroupEdit.UDF1 = udf1Group[0]?.FirstOrDefault()?.UDF1;
			}

			//Check UDF2
			var udf2Group = selectedProducts.GroupBy(i => i.UDF2)?.ToList();
			if (udf2Group.Count() == 1)
			{
				_vm.ProductGroupEdit.UDF2 = udf2Group[0]?.FirstOrDefault()?.UDF2;
			}

			//Check UDF3
			var udf3Group = selectedProducts.GroupBy(i => i.UDF3)?.ToList();
			if (udf3Group.Count() == 1)
			{
				_vm.ProductGroupEdit.UDF3 = udf3Group[0]?.FirstOrDefault()?.UDF3;
			}

			//Check UDF4
			var udf4Group = selectedProducts.GroupBy(i => i.UDF4)?.ToList();
			if (udf4Group.Count() == 1)
			{
				_vm.ProductGroupEdit.UDF4 = udf4Group[0]?.FirstOrDefault()?.UDF4;
			}

			//Check UDF5
			var udf5Group = selectedProducts.GroupBy(i => i.UDF5)?.ToList();
			if (udf5Group.Count() == 1)
			{
				_vm.ProductGroupEdit.UDF5 = udf5Group[0]?.FirstOrDefault()?.UDF5;
			}

			//Check UDF6
			var udf6Group = selectedProducts.GroupBy(i => i.UDF6)?.ToList();
			if (udf6Group.Count() == 1)
			{
				_vm.ProductGroupEdit.UDF6 = udf6Group[0]?.FirstOrDefault()?.UDF6;
			}

			//Check notes
			var notesGroup = selectedProducts.GroupBy(i => i.Notes)?.ToList();
			if (notesGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.Notes = notesGroup[0]?.FirstOrDefault()?.Notes;
			}

			//Check InternalNotes
			var intnotesGroup = selectedProducts.GroupBy(i => i.InternalNotes)?.ToList();
			if (intnotesGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.InternalNotes = intnotesGroup[0]?.FirstOrDefault()?.InternalNotes;
			}

			//Check Department
			var departmentGroup = selectedProducts.GroupBy(i => i.DepartmentCode)?.ToList();
			// A shared department also rebuilds the category list from the cached category
			// entities, so the category lookup offers only that department's categories. When
			// departments differ, this list is not rebuilt here.
			if (departmentGroup.Count() == 1)
			{
				var pp = departmentGroup[0];
				var vm = pp?.FirstOrDefault();
				// A missing department code or name falls back to 0 or an empty string rather than
				// null.
				_vm.ProductGroupEdit.DepartmentCode = vm?.DepartmentCode ?? 0;
				_vm.ProductGroupEdit.Department = vm?.Department ?? string.Empty;

				lookupDepartment.EditValue = _vm.ProductGroupEdit.DepartmentCode;
				// SelectedDepartment comes from the Departments list. If no department has this
				// code it becomes null, and the category filter below compares against null.
				_vm.SelectedDepartment = _vm.Departments.FirstOrDefault(i => i.DepartmentCode.Equals(_vm.ProductGroupEdit.DepartmentCode));

				var categories = _vm.CategoryEntities.Where(i => i.DepartmentCode.Equals(_vm.SelectedDepartment?.DepartmentCode))?.ToList();
				// The collection is cleared and refilled before it is re-bound to bsCategories, so
				// entries from an earlier department do not remain.
				_vm.Categories.Clear();
				foreach (var cat in categories)
				{
					_vm.Categories.Add(new CategoryViewModel(cat));
				}

				bsCategories.DataSource = _vm.Categories;
			}

			//Check Category
			var catGroup = selectedProducts.GroupBy(i => i.CategoryCode)?.ToList();
			if (catGroup.Count() == 1)
			{
				var cp = catGroup[0];
				if (cp != null)
				{
					var vm = cp.FirstOrDefault();
					var c = vm?.CategoryCode;
					var catName = vm?.Category;
					
					// c is nullable here because of the ?. access. A null or non-positive code
					// fails this test, so a shared empty category sets nothing and the subcategory
					// list is not rebuilt.
					if (c > 0)
					{
						_vm.ProductGroupEdit.CategoryCode = c;
						_vm.ProductGroupEdit.Category = catName;

						lookupCategory.EditValue = _vm.ProductGroupEdit.CategoryCode;

						// The category view model is built from the first cached category entity
						// with the shared code. Its CategoryCode then drives the subcategory
						// filter just below.
						_vm.SelectedCategory = new CategoryViewModel(_vm.CategoryEntities.FirstOrDefault(i => i.CategoryCode.Equals(_vm.ProductGroupEdit.CategoryCode)));

						// Subcategory entities are matched to the category through their category
						// code. The subcategory lookup below matches on Id.
						var subcats = _vm.SubCategoryEntities.Where(i => i.CategoryCode.Equals(_vm.SelectedCategory
							.CategoryCode))?.ToList();
						// As with categories, the subcategory collection is emptied and refilled,
						// then re-bound to bsSubCategories for the subcategory lookup.
						_vm.SubCategories.Clear();
						foreach (var subcat in subcats)
						{
							_vm.SubCategories.Add(new SubCategoryViewModel(subcat));
						}
						
						bsSubCategories.DataSource = _vm.SubCategories;
					}
				}
			}

			//Check SubCat
			var subcatGroup = selectedProducts.GroupBy(i => i.SubCategoryCode)?.ToList();
			if (subcatGroup.Count() == 1)
			{
				var vm = subcatGroup[0].FirstOrDefault();
				// The code and name are copied as they are, possibly null, before the
				// positive-code check. A shared null subcategory is therefore still written to the
				// edit model.
				_vm.ProductGroupEdit.SubCategoryCode = vm?.SubCategoryCode;
				_vm.ProductGroupEdit.SubCategory = vm?.SubCategory;

				// The lookup value and SelectedSubCategory are only set for a positive code. The
				// lookup relies on the subcategory list that the category branch above may have
				// rebuilt.
				if (_vm.ProductGroupEdit.SubCategoryCode > 0)
				{
					lookupSubCategory.EditValue = _vm.ProductGroupEdit.SubCategoryCode;
					_vm.SelectedSubCategory = new SubCategoryViewModel(_vm.SubCategoryEntities.FirstOrDefault(i => i.Id.Equals(_vm.ProductGroupEdit.SubCategoryCode)));
				}
			}

			//Check Brand
			var brandGroup = selectedProducts.GroupBy(i => i.BrandId)?.ToList();
			if (brandGroup.Count() == 1)
			{
				// A missing brand id falls back to 0 before it is pushed into the brand lookup.
				_vm.ProductGroupEdit.BrandId = brandGroup[0].FirstOrDefault()?.BrandId ?? 0;
				lookupBrand.EditValue = _vm.ProductGroupEdit.BrandId;
			}

			//Check Color
			var colorGroup = selectedProducts.GroupBy(i => i.Color)?.ToList();
			if (colorGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.Color = colorGroup[0]?.FirstOrDefault()?.Color;
			}

			//Check ProductStatus
			var statusGroup = selectedProducts.GroupBy(i => i.ProductStatusId)?.ToList();
			if (statusGroup.Count() == 1)
			{
				// As with brand, a missing status id becomes 0 and the status lookup shows the
				// same value as the edit model.
				_vm.ProductGroupEdit.ProductStatusId = statusGroup[0].FirstOrDefault()?.ProductStatusId ?? 0;
				lookupProductStatus.EditValue = _vm.ProductGroupEdit.ProductStatusId;
			}

			//Check size1 description
			var size1DescGroup = selectedProducts.GroupBy(i => i.Size1Description)?.ToList();
			// Unlike the fields above, the four size fields also react to differing values. When
			// the selection has other than one distinct value, the check box and text box for that
			// field are disabled. This includes an empty selection, which has zero groups.
			if (size1DescGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.Size1Description = size1DescGroup[0]?.FirstOrDefault()?.Size1Description;
			}
			else
			{
				chkSize1Description.Enabled = false;
				txtSize1Description.Enabled = false;
			}

			//Check size1
			var size1Group = selectedProducts.GroupBy(i => i.Size1)?.ToList();
			if (size1Group.Count() == 1)
			{
				_vm.ProductGroupEdit.Size1 = size1Group[0]?.FirstOrDefault()?.Size1;
			}
			else
			{
				chkSize1.Enabled = false;
				txtSize1.Enabled = false;
			}

			//Check size2 description
			var size2DescGroup = selectedProducts.GroupBy(i => i.Size2Description)?.ToList();
			if (size2DescGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.Size2Description = size2DescGroup[0]?.FirstOrDefault()?.Size2Description;
			}
			else
			{
				chkSize2Description.Enabled = false;
				txtSize2Description.Enabled = false;
			}

			//Check size2
			var size2Group = selectedProducts.GroupBy(i => i.Size2)?.ToList();
			if (size2Group.Count() == 1)
			{
				_vm.ProductGroupEdit.Size2 = size2Group[0]?.FirstOrDefault()?.Size2;
			}
			else
			{
				chkSize2.Enabled = false;
				txtSize2.Enabled = false;
			}

			//Check istaxable
			var taxableGroup = selectedProducts.GroupBy(i => i.IsTaxable)?.ToList();
			// For the boolean flags, a mix of true and false gives two groups, so the flag keeps
			// its existing value. A null from the ?. chain becomes false.
			if (taxableGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.IsTaxable = taxableGroup[0]?.FirstOrDefault()?.IsTaxable ?? false;
			}

			//Check isfood
			var foodGroup = selectedProducts.GroupBy(i => i.IsFood)?.ToList();
			if (foodGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.IsFood = foodGroup[0]?.FirstOrDefault()?.IsFood ?? false;
			}

			//Check istobacco
			var tobaccoGroup = selectedProducts.GroupBy(i => i.IsTobacco)?.ToList();
			if (tobaccoGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.IsTobacco = tobaccoGroup[0]?.FirstOrDefault()?.IsTobacco ?? false;
			}
			
			//Check IsNonReturnable
			var nonRetGroup = selectedProducts.GroupBy(i => i.IsNonReturnable)?.ToList();
			if (nonRetGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.IsNonReturnable = nonRetGroup[0]?.FirstOrDefault()?.IsNonReturnable ?? false;
			}

			//Check NonCommission
			var noncommGroup = selectedProducts.GroupBy(i => i.NonCommission)?.ToList();
			if (noncommGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.NonCommission = noncommGroup[0]?.FirstOrDefault()?.NonCommission ?? false;
			}

			//Check IsNonDiscount
			var nonDiscountGroup = selectedProducts.GroupBy(i => i.IsNonDiscount)?.ToList();
			if (nonDiscountGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.IsNonDiscount = nonDiscountGroup[0]?.FirstOrDefault()?.IsNonDiscount ?? false;
			}
			
			//Check IsNonInventory
			var nonInvGroup = selectedProducts.GroupBy(i => i.IsNonInventory)?.ToList();
			if (nonInvGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.IsNonInventory = nonInvGroup[0]?.FirstOrDefault()?.IsNonInventory ?? false;
			}

			//Check ApplyRestockingFee
			var restockGroup = selectedProducts.GroupBy(i => i.ApplyRestockingFee)?.ToList();
			if (restockGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.ApplyRestockingFee = restockGroup[0]?.FirstOrDefault()?.ApplyRestockingFee ?? false;
			}

			//Check EnforceSN
			var enforceSnGroup = selectedProducts.GroupBy(i => i.EnforceSN)?.ToList();
			if (enforceSnGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.EnforceSN = enforceSnGroup[0]?.FirstOrDefault()?.EnforceSN ?? false;
			}

			//Check dimensions
			var dimensionGroup = selectedProducts.GroupBy(i => i.Dimensions)?.ToList();
			if (dimensionGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.Dimensions = dimensionGroup[0]?.FirstOrDefault()?.Dimensions;
			}

			//Check IsWebItem
			var webGroup = selectedProducts.GroupBy(i => i.IsWebItem)?.ToList();
			if (webGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.IsWebItem = webGroup[0]?.FirstOrDefault()?.IsWebItem ?? false;
			}

			//Check Inactive
			var inactiveGroup = selectedProducts.GroupBy(i => i.Inactive)?.ToList();
			if (inactiveGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.Inactive = inactiveGroup[0]?.FirstOrDefault()?.Inactive ?? false;
			}
			
			//Check IsAgeRestricted
			var ageRestrictedGroup = selectedProducts.GroupBy(i => i.IsAgeRestricted)?.ToList();
			if (ageRestrictedGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.IsAgeRestricted = ageRestrictedGroup[0]?.FirstOrDefault()?.IsAgeRestricted ?? false;
			}

			//Check MinAgeRestriction
			var minAgeRestrictGroup = selectedProducts.GroupBy(g => g.MinAgeRestriction)?.ToList();
			if (minAgeRestrictGroup.Count() == 1)
			{
				// A missing min age falls back to 0.
				_vm.ProductGroupEdit.MinAgeRestriction = minAgeRestrictGroup[0]?.FirstOrDefault()?.MinAgeRestriction ?? 0;
			}

			//Check Allow Price Levels
			var priceLevelGroup = selectedProducts.GroupBy(g => g.AllowPriceLevels)?.ToList() ?? new List<IGrouping<bool, ProductViewModel>>();
			
			if (priceLevelGroup.Count() == 1)
			{
				_vm.ProductGroupEdit.AllowPriceLevels = priceLevelGroup[0]?.FirstOrDefault()?.AllowPriceLevels ?? false;
			}
			
		}
		catch (Exception ex)
		{
			// Exceptions are logged and swallowed, so the form still opens. Fields copied before
			// the failure stay set, and the remaining fields are not filled in.
			LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
		}
	}
}
