namespace HeadOffice2_5.Wizards
{
	public partial class ProductDetailChangeWizard : DevExpress.XtraEditors.XtraForm
	{
		public ProductDetailChangeWizard() : base()
		{
			InitializeComponent();
			this.btnFinish.Hide();
			this.SetCustomLabels();
			_tags = new System.Collections.ObjectModel.ObservableCollection<EntityServices.ViewModels.GeneralLookupViewModel>();
			_vm = new HeadOffice2_5.ViewModels.ProductDetailChangeWizardViewModel(EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
			rgUpdateMethod.SelectedIndex = 0;
			progressPanel1.Show();
			
			// Linq data bindings
			this.txtDescription.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.Description));
			this.chkDescription.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseDescription));

			this.txtDescription2.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.Description2));
			this.chkDescription2.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseDescription2));

			this.txtDescription3.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.Description3));
			this.chkDescription3.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseDescription3));

			this.txtDescription4.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.Description4));
			this.chkDescription4.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseDescription4));

			this.txtUDF1.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.UDF1));
			this.chkUdf1.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseUDF1));

			this.txtUDF2.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.UDF2));
			this.chkUdf2.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseUDF2));

			this.txtUDF3.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.UDF3));
			this.chkUdf3.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseUDF3));

			this.txtUDF4.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.UDF4));
			this.chkUdf4.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseUDF4));

			this.txtUDF5.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.UDF5));
			this.chkUdf5.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseUDF5));

			this.txtUDF6.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.UDF6));
			this.chkUDF6.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseUDF6));

			this.txtSize1Description.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.Size1Description));
			this.chkSize1Description.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseSize1Description));

			this.txtSize1.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.Size1));
			this.chkSize1.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseSize1));

			this.txtSize2Description.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.Size2Description));
			this.chkSize2Description.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseSize2Description));

			this.txtSize2.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.Size2));
			this.chkSize2.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseSize2));

			this.txtColor.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.Color));
			this.chkColor.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseColor));

			this.chkBrand.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseBrand));

			this.chkDepartment.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseDepartment));

			this.chkCategory.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseCategory));

			this.chkSubCategory.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseSubCategory));

			this.memoNotes.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"Text", _vm.ProductGroupEdit, c => c.Notes));
			this.chkNotes.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseNotes));

			this.memoInternalNotes.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"Text", _vm.ProductGroupEdit, c => c.InternalNotes));
			this.chkInternalNotes.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseInternalNotes));

			this.chkProductStatus.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseProductStatus));

			this.chkUseIsNonCommission.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseIsNonCommission));

			this.chkIsNonCommission.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.NonCommission));

			this.chkIsNonDiscount.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.IsNonDiscount));

			this.chkUseIsNonDiscount.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseIsNonDiscount));

			this.chkUseIsTaxable.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseIsTaxable));

			this.chkIsTaxable.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.IsTaxable));

			this.chkUseIsFood.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseIsFood));

			this.chkIsFood.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.IsFood));

			this.chkUseIsTobacco.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseIsTobacco));

			this.chkIsTobacco.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.IsTobacco));

			this.chkUseIsNonReturnable.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseIsNonReturnable));

			this.chkIsNonReturnable.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.IsNonReturnable));

			this.chkUseApplyRestockingFee.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseApplyRestockingFee));

			this.chkApplyRestockingFee.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.ApplyRestockingFee));

			this.chkUseWeight.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseWeight));

			this.chkUseIsWebItem.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseIsWebItem));

			this.chkIsWebItem.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.IsWebItem));

			this.chkIsNonInventory.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.IsNonInventory));

			this.chkUseIsNonInventory.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseIsNonInventory));

			this.txtWeightUnit.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.WeightUnit));

			this.chkPromoTag.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UsePromoTag));

			this.chkUseInactive.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.UseInactive));

			this.chkInactive.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"Checked", _vm.ProductGroupEdit, c => c.Inactive));

			this.txtDimension.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, string>(
					"EditValue", _vm.ProductGroupEdit, c => c.ItemDimensions));

			this.chkUseIsAgeRestricted.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"EditValue", _vm.ProductGroupEdit, c => c.UseIsAgeRestricted));

			this.chkIsAgeRestricted.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"EditValue", _vm.ProductGroupEdit, c => c.IsAgeRestricted));

			this.chkUseMinAgeRestriction.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"EditValue", _vm.ProductGroupEdit, c => c.UseMinAgeRestriction));

			this.txtMinAgeRestriction.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, int>(
					"EditValue", _vm.ProductGroupEdit, c => c.MinAgeRestriction));

			this.chkUseAllowPriceLevels.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"EditValue", _vm.ProductGroupEdit, c => c.UseAllowPriceLevels));

			this.chkAllowPriceLevels.DataBindings.Add(
				EntityServices.Utilities.EntityTools.NewDataBinding<HeadOffice2_5.ViewModels.ProductGroupEditViewModel, bool>(
					"EditValue", _vm.ProductGroupEdit, c => c.AllowPriceLevels));
			
			this.bgwLoadProductCatalog.RunWorkerAsync();
			this.SetCompanyLabels();
		}

		// Note: Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
	}
}
