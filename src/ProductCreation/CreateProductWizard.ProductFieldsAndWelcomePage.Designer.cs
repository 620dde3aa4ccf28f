#nullable disable
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Base;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using EntityServices.ViewModels;

namespace HeadOffice2_5.ProductCreation
{
  public partial class CreateProductWizard : XtraForm
  {
    /// <summary>
    /// Binding sources start as view-model types so lookup columns resolve before data loads; radio
    /// groups store string keys.
    /// </summary>
    private void InitializeComponentPart3()
    {
            ((Control) this.chkNonCommission).TabIndex = 22;
            this.chkNonCommission.CheckedChanged += new EventHandler(this.chkNonCommission_CheckedChanged);
            ((Control) this.labelControl14).Location = new Point(12, 527);
            ((Control) this.labelControl14).Name = "labelControl14";
            ((Control) this.labelControl14).Size = new Size(109, 17);
            ((Control) this.labelControl14).TabIndex = 38;
            ((Control) this.labelControl14).Text = "Variable Max Price";
            ((Control) this.chkAllowPriceLevels).Location = new Point(12, 235);
            ((Control) this.chkAllowPriceLevels).Name = "chkAllowPriceLevels";
            this.chkAllowPriceLevels.Properties.Caption = "Allow Price Levels";
            ((Control) this.chkAllowPriceLevels).Size = new Size(126, 21);
            ((Control) this.chkAllowPriceLevels).TabIndex = 29;
            this.chkAllowPriceLevels.CheckedChanged += new EventHandler(this.chkAllowPriceLevels_CheckedChanged);
            ((Control) this.chkNonDiscount).Location = new Point(12, 52);
            ((Control) this.chkNonDiscount).Margin = new Padding(20, 3, 3, 3);
            ((Control) this.chkNonDiscount).Name = "chkNonDiscount";
            this.chkNonDiscount.Properties.Caption = "Non-Discount";
            ((Control) this.chkNonDiscount).Size = new Size(126, 21);
            ((Control) this.chkNonDiscount).TabIndex = 23;
            this.chkNonDiscount.CheckedChanged += new EventHandler(this.chkNonDiscount_CheckedChanged);
            ((Control) this.labelControl13).Location = new Point(12, 502);
            ((Control) this.labelControl13).Name = "labelControl13";
            ((Control) this.labelControl13).Size = new Size(106, 17);
            ((Control) this.labelControl13).TabIndex = 37;
            ((Control) this.labelControl13).Text = "Variable Min Price";
            ((Control) this.chkIsUOM).Location = new Point(12, 445);
            ((Control) this.chkIsUOM).Name = "chkIsUOM";
            this.chkIsUOM.Properties.Caption = "Unit of Measure";
            ((Control) this.chkIsUOM).Size = new Size(126, 21);
            ((Control) this.chkIsUOM).TabIndex = 37;
            this.chkIsUOM.CheckedChanged += new EventHandler(this.chkIsUOM_CheckedChanged);
            ((Control) this.chkIsTobacco).Location = new Point(12, 340);
            ((Control) this.chkIsTobacco).Name = "chkIsTobacco";
            this.chkIsTobacco.Properties.Caption = "Tobacco";
            ((Control) this.chkIsTobacco).Size = new Size(87, 21);
            ((Control) this.chkIsTobacco).TabIndex = 33;
            this.chkIsTobacco.CheckedChanged += new EventHandler(this.chkIsTobacco_CheckedChanged);
            ((Control) this.chkNonReturnable).Location = new Point(12, 78);
            ((Control) this.chkNonReturnable).Margin = new Padding(20, 3, 3, 3);
            ((Control) this.chkNonReturnable).Name = "chkNonReturnable";
            this.chkNonReturnable.Properties.Caption = "Non-Returnable";
            ((Control) this.chkNonReturnable).Size = new Size(149, 21);
            ((Control) this.chkNonReturnable).TabIndex = 24;
            this.chkNonReturnable.CheckedChanged += new EventHandler(this.chkNonReturnable_CheckedChanged);
            ((Control) this.chkIsTaxable).Location = new Point(12, 288);
            ((Control) this.chkIsTaxable).Name = "chkIsTaxable";
            this.chkIsTaxable.Properties.Caption = "Taxable";
            ((Control) this.chkIsTaxable).Size = new Size(87, 21);
            ((Control) this.chkIsTaxable).TabIndex = 31;
            this.chkIsTaxable.CheckedChanged += new EventHandler(this.chkIsTaxable_CheckedChanged);
            ((Control) this.chkIsFood).Location = new Point(12, 314);
            ((Control) this.chkIsFood).Name = "chkIsFood";
            this.chkIsFood.Properties.Caption = "Food";
            ((Control) this.chkIsFood).Size = new Size(87, 21);
            ((Control) this.chkIsFood).TabIndex = 32;
            this.chkIsFood.CheckedChanged += new EventHandler(this.chkIsFood_CheckedChanged);
            ((Control) this.chkNonInventoryItem).Location = new Point(12, 105);
            ((Control) this.chkNonInventoryItem).Margin = new Padding(20, 3, 3, 3);
            ((Control) this.chkNonInventoryItem).Name = "chkNonInventoryItem";
            this.chkNonInventoryItem.Properties.Caption = "Non-Inventory Item";
            ((Control) this.chkNonInventoryItem).Size = new Size(149, 21);
            ((Control) this.chkNonInventoryItem).TabIndex = 25;
            this.chkNonInventoryItem.CheckedChanged += new EventHandler(this.chkNonInventoryItem_CheckedChanged);
            ((Control) this.chkAllowPriceChange).Location = new Point(12, 131);
            ((Control) this.chkAllowPriceChange).Margin = new Padding(20, 3, 3, 3);
            ((Control) this.chkAllowPriceChange).Name = "chkAllowPriceChange";
            this.chkAllowPriceChange.Properties.Caption = "Allow Price Change";
            ((Control) this.chkAllowPriceChange).Size = new Size(149, 21);
            ((Control) this.chkAllowPriceChange).TabIndex = 26;
            this.chkAllowPriceChange.CheckedChanged += new EventHandler(this.chkAllowPriceChange_CheckedChanged);
            this.spinMinAgeRequirement.EditValue = (object) new Decimal(new int[4]);
            ((Control) this.spinMinAgeRequirement).Location = new Point(131, 418);
            ((Control) this.spinMinAgeRequirement).Name = "spinMinAgeRequirement";
            this.spinMinAgeRequirement.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton((ButtonPredefines) (-5))
            });
            this.spinMinAgeRequirement.Size = new Size(69, 24);
            ((Control) this.spinMinAgeRequirement).TabIndex = 36;
            this.spinMinAgeRequirement.EditValueChanged += new EventHandler(this.spinMinAgeRequirement_EditValueChanged);
            ((Control) this.chkIsVariablePrice).Location = new Point(12, 471);
            ((Control) this.chkIsVariablePrice).Name = "chkIsVariablePrice";
            this.chkIsVariablePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIsVariablePrice.Properties.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.chkIsVariablePrice.Properties.Caption = "Variable Priced Item";
            ((Control) this.chkIsVariablePrice).Size = new Size(188, 21);
            ((Control) this.chkIsVariablePrice).TabIndex = 37;
            this.chkIsVariablePrice.CheckedChanged += new EventHandler(this.chkIsVariablePrice_CheckedChanged);
            ((Control) this.chkApplyRestockingFee).Location = new Point(12, 157);
            ((Control) this.chkApplyRestockingFee).Margin = new Padding(20, 3, 3, 3);
            ((Control) this.chkApplyRestockingFee).Name = "chkApplyRestockingFee";
            this.chkApplyRestockingFee.Properties.Caption = "Apply Restocking Fee";
            ((Control) this.chkApplyRestockingFee).Size = new Size(149, 21);
            ((Control) this.chkApplyRestockingFee).TabIndex = 27;
            this.chkApplyRestockingFee.CheckedChanged += new EventHandler(this.chkApplyRestockingFee_CheckedChanged);
            ((Control) this.chkIsAgeRestricted).Location = new Point(12, 418);
            ((Control) this.chkIsAgeRestricted).Name = "chkIsAgeRestricted";
            this.chkIsAgeRestricted.Properties.Caption = "Age Restricted";
            ((Control) this.chkIsAgeRestricted).Size = new Size(126, 21);
            ((Control) this.chkIsAgeRestricted).TabIndex = 35;
            this.chkIsAgeRestricted.CheckedChanged += new EventHandler(this.chkIsAgeRestricted_CheckedChanged);
            ((Control) this.lblBaseCost).Location = new Point(51, 381);
            ((Control) this.lblBaseCost).Name = "lblBaseCost";
            ((Control) this.lblBaseCost).Size = new Size(57, 17);
            ((Control) this.lblBaseCost).TabIndex = 3;
            ((Control) this.lblBaseCost).Text = "Base Cost";
            ((Control) this.groupSize1Szie2Color).AutoSize = true;
            ((Control) this.groupSize1Szie2Color).Controls.Add((Control) this.txtSimpleColor);
            ((Control) this.groupSize1Szie2Color).Controls.Add((Control) this.txtSize2);
            ((Control) this.groupSize1Szie2Color).Controls.Add((Control) this.labelControl6);
            ((Control) this.groupSize1Szie2Color).Controls.Add((Control) this.txtSize2Description);
            ((Control) this.groupSize1Szie2Color).Controls.Add((Control) this.labelControl7);
            ((Control) this.groupSize1Szie2Color).Controls.Add((Control) this.labelControl5);
            ((Control) this.groupSize1Szie2Color).Controls.Add((Control) this.labelControl3);
            ((Control) this.groupSize1Szie2Color).Controls.Add((Control) this.txtSize1Description);
            ((Control) this.groupSize1Szie2Color).Controls.Add((Control) this.txtSize1);
            ((Control) this.groupSize1Szie2Color).Controls.Add((Control) this.labelControl4);
            ((Control) this.groupSize1Szie2Color).Location = new Point(598, 27);
            ((Control) this.groupSize1Szie2Color).Name = "groupSize1Szie2Color";
            ((Control) this.groupSize1Szie2Color).Size = new Size(222, 207);
            ((Control) this.groupSize1Szie2Color).TabIndex = 9969;
            ((Control) this.groupSize1Szie2Color).Text = "Size and Color";
            ((Control) this.txtSimpleColor).Location = new Point(83, 166);
            ((Control) this.txtSimpleColor).Name = "txtSimpleColor";
            ((Control) this.txtSimpleColor).Size = new Size(134, 24);
            ((Control) this.txtSimpleColor).TabIndex = 81;
            ((Control) this.txtSize2).Location = new Point(83, 133);
            ((Control) this.txtSize2).Name = "txtSize2";
            ((Control) this.txtSize2).Size = new Size(134, 24);
            ((Control) this.txtSize2).TabIndex = 49;
            this.txtSize2.EditValueChanged += new EventHandler(this.txtSize2_EditValueChanged);
            ((Control) this.labelControl6).Location = new Point(43, 169);
            ((Control) this.labelControl6).Name = "labelControl6";
            ((Control) this.labelControl6).Size = new Size(32, 17);
            ((Control) this.labelControl6).TabIndex = 74;
            ((Control) this.labelControl6).Text = "Color";
            ((Control) this.txtSize2Description).Location = new Point(83, 99);
            ((Control) this.txtSize2Description).Margin = new Padding(3, 4, 3, 4);
            ((Control) this.txtSize2Description).Name = "txtSize2Description";
            ((Control) this.txtSize2Description).Size = new Size(134, 24);
            ((Control) this.txtSize2Description).TabIndex = 48;
            ((Control) this.labelControl7).Location = new Point(6, 99);
            ((Control) this.labelControl7).Margin = new Padding(3, 4, 3, 4);
            ((Control) this.labelControl7).Name = "labelControl7";
            ((Control) this.labelControl7).Size = new Size(69, 17);
            ((Control) this.labelControl7).TabIndex = 80;
            ((Control) this.labelControl7).Text = "Size 2 Desc.";
            ((Control) this.labelControl5).Location = new Point(41, 133);
            ((Control) this.labelControl5).Name = "labelControl5";
            ((Control) this.labelControl5).Size = new Size(34, 17);
            ((Control) this.labelControl5).TabIndex = 73;
            ((Control) this.labelControl5).Text = "Size 2";
            this.labelControl5.Click += new EventHandler(this.labelControl5_Click);
            ((Control) this.labelControl3).Location = new Point(6, 34);
            ((Control) this.labelControl3).Margin = new Padding(3, 4, 3, 4);
            ((Control) this.labelControl3).Name = "labelControl3";
            ((Control) this.labelControl3).Size = new Size(69, 17);
            ((Control) this.labelControl3).TabIndex = 78;
            ((Control) this.labelControl3).Text = "Size 1 Desc.";
            ((Control) this.txtSize1Description).Location = new Point(83, 31);
            ((Control) this.txtSize1Description).Margin = new Padding(3, 4, 3, 4);
            ((Control) this.txtSize1Description).Name = "txtSize1Description";
            ((Control) this.txtSize1Description).Size = new Size(134, 24);
            ((Control) this.txtSize1Description).TabIndex = 46;
            ((Control) this.txtSize1).Location = new Point(83, 65);
            ((Control) this.txtSize1).Name = "txtSize1";
            ((Control) this.txtSize1).Size = new Size(134, 24);
            ((Control) this.txtSize1).TabIndex = 47;
            ((Control) this.labelControl4).Location = new Point(41, 67);
            ((Control) this.labelControl4).Name = "labelControl4";
            ((Control) this.labelControl4).Size = new Size(34, 17);
            ((Control) this.labelControl4).TabIndex = 72;
            ((Control) this.labelControl4).Text = "Size 1";
            ((Control) this.lblInitialPrice).Location = new Point(37, 408);
            ((Control) this.lblInitialPrice).Name = "lblInitialPrice";
            ((Control) this.lblInitialPrice).Size = new Size(71, 17);
            ((Control) this.lblInitialPrice).TabIndex = 41;
            ((Control) this.lblInitialPrice).Text = "Initial Price *";
            ((Control) this.lookupDepartments).Location = new Point(114, 289);
            ((Control) this.lookupDepartments).Name = "lookupDepartments";
            this.lookupDepartments.Properties.Buttons.AddRange(new EditorButton[3]
            {
                new EditorButton((ButtonPredefines) (-5)),
                new EditorButton((ButtonPredefines) 10),
                new EditorButton((ButtonPredefines) 4)
            });
            this.lookupDepartments.Properties.Columns.AddRange(new LookUpColumnInfo[1]
            {
                new LookUpColumnInfo("Description", "Description", 75, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default)
            });
            this.lookupDepartments.Properties.DataSource = (object) this.bsDepartments;
            this.lookupDepartments.Properties.DisplayMember = "Description";
            this.lookupDepartments.Properties.NullText = "";
            this.lookupDepartments.Properties.ValueMember = "DepartmentCode";
            ((Control) this.lookupDepartments).Size = new Size(205, 24);
            ((Control) this.lookupDepartments).TabIndex = 9;
            this.bsDepartments.DataSource = (object) typeof (DepartmentViewModel);
            ((Control) this.lblMinAdvertisedPrice).Location = new Point(34, 463);
            ((Control) this.lblMinAdvertisedPrice).Name = "lblMinAdvertisedPrice";
            ((Control) this.lblMinAdvertisedPrice).Size = new Size(74, 17);
            ((Control) this.lblMinAdvertisedPrice).TabIndex = 42;
            ((Control) this.lblMinAdvertisedPrice).Text = "Min Ad Price";
            this.lblMinAdvertisedPrice.Click += new EventHandler(this.labelControl16_Click);
            ((Control) this.txtDimesions).Location = new Point(114, 581);
            ((Control) this.txtDimesions).Name = "txtDimesions";
            ((Control) this.txtDimesions).Size = new Size(205, 24);
            ((Control) this.txtDimesions).TabIndex = 21;
            ((Control) this.txtDescription4).Location = new Point(114, 115);
            ((Control) this.txtDescription4).Name = "txtDescription4";
            ((Control) this.txtDescription4).Size = new Size(205, 24);
            ((Control) this.txtDescription4).TabIndex = 3;
            this.txtDescription4.EditValueChanged += new EventHandler(this.txtDescription4_EditValueChanged);
            this.spinMax.EditValue = (object) new Decimal(new int[4]);
            ((Control) this.spinMax).Location = new Point(114, 551);
            ((Control) this.spinMax).Name = "spinMax";
            this.spinMax.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton((ButtonPredefines) (-5))
            });
            ((Control) this.spinMax).Size = new Size(205, 24);
            ((Control) this.spinMax).TabIndex = 18;
            ((Control) this.lblProductType).Location = new Point(31, 145);
            ((Control) this.lblProductType).Name = "lblProductType";
            ((Control) this.lblProductType).Size = new Size(77, 17);
            ((Control) this.lblProductType).TabIndex = 88;
            ((Control) this.lblProductType).Text = "Product Type";
            ((Control) this.lblCategory).Location = new Point(55, 318);
            ((Control) this.lblCategory).Name = "lblCategory";
            ((Control) this.lblCategory).Size = new Size(53, 17);
            ((Control) this.lblCategory).TabIndex = 18;
            ((Control) this.lblCategory).Text = "Category";
            this.spinMin.EditValue = (object) new Decimal(new int[4]);
            ((Control) this.spinMin).Location = new Point(114, 520);
            ((Control) this.spinMin).Name = "spinMin";
            this.spinMin.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton((ButtonPredefines) (-5))
            });
            ((Control) this.spinMin).Size = new Size(205, 24);
            ((Control) this.spinMin).TabIndex = 17;
            this.spinMin.EditValueChanged += new EventHandler(this.spinEdit1_EditValueChanged);
            ((Control) this.lblDescription4).Location = new Point(35, 115);
            ((Control) this.lblDescription4).Name = "lblDescription4";
            ((Control) this.lblDescription4).Size = new Size(73, 17);
            ((Control) this.lblDescription4).TabIndex = 24;
            ((Control) this.lblDescription4).Text = "Description4";
            this.lblDescription4.Click += new EventHandler(this.lblDescription4_Click);
            ((AppearanceOptions) this.labelControl10.Appearance.Options).UseTextOptions = true;
            ((AppearanceObject) this.labelControl10.Appearance).TextOptions.HAlignment = HorzAlignment.Far;
            ((Control) this.labelControl10).Location = new Point(83, 553);
            ((Control) this.labelControl10).Name = "labelControl10";
            ((Control) this.labelControl10).Size = new Size(25, 17);
            ((Control) this.labelControl10).TabIndex = 66;
            ((Control) this.labelControl10).Text = "Max";
            this.labelControl10.Click += new EventHandler(this.labelControl10_Click_1);
            ((Control) this.labelControl18).Location = new Point(41, 585);
            ((Control) this.labelControl18).Name = "labelControl18";
            ((Control) this.labelControl18).Size = new Size(67, 17);
            ((Control) this.labelControl18).TabIndex = 66;
            ((Control) this.labelControl18).Text = "Dimensions";
            ((Control) this.lblDescription2).Location = new Point(35, 58);
            ((Control) this.lblDescription2).Name = "lblDescription2";
            ((Control) this.lblDescription2).Size = new Size(73, 17);
            ((Control) this.lblDescription2).TabIndex = 22;
            ((Control) this.lblDescription2).Text = "Description2";
            ((Control) this.lblDepartment).Location = new Point(30, 289);
            ((Control) this.lblDepartment).Name = "lblDepartment";
            ((Control) this.lblDepartment).Size = new Size(78, 17);
            ((Control) this.lblDepartment).TabIndex = 14;
            ((Control) this.lblDepartment).Text = "Department *";
            ((Control) this.lblDescription3).Location = new Point(35, 86);
            ((Control) this.lblDescription3).Name = "lblDescription3";
            ((Control) this.lblDescription3).Size = new Size(73, 17);
            ((Control) this.lblDescription3).TabIndex = 23;
            ((Control) this.lblDescription3).Text = "Description3";
            ((Control) this.lblSubCategory).Location = new Point(33, 347);
            ((Control) this.lblSubCategory).Name = "lblSubCategory";
            ((Control) this.lblSubCategory).Size = new Size(75, 17);
            ((Control) this.lblSubCategory).TabIndex = 19;
            ((Control) this.lblSubCategory).Text = "SubCategory";
            ((AppearanceOptions) this.labelControl9.Appearance.Options).UseTextOptions = true;
            ((AppearanceObject) this.labelControl9.Appearance).TextOptions.HAlignment = HorzAlignment.Far;
            ((Control) this.labelControl9).Location = new Point(86, 524);
            ((Control) this.labelControl9).Name = "labelControl9";
            ((Control) this.labelControl9).Size = new Size(22, 17);
            ((Control) this.labelControl9).TabIndex = 65;
            ((Control) this.labelControl9).Text = "Min";
            ((Control) this.txtDescription2).Location = new Point(114, 58);
            ((Control) this.txtDescription2).Name = "txtDescription2";
            ((Control) this.txtDescription2).Size = new Size(205, 24);
            ((Control) this.txtDescription2).TabIndex = 1;
            ((Control) this.lookupProductType).Location = new Point(114, 144);
            ((Control) this.lookupProductType).Name = "lookupProductType";
            this.lookupProductType.Properties.Buttons.AddRange(new EditorButton[3]
            {
                new EditorButton((ButtonPredefines) (-5)),
                new EditorButton((ButtonPredefines) 2),
                new EditorButton((ButtonPredefines) 4)
            });
            this.lookupProductType.Properties.Columns.AddRange(new LookUpColumnInfo[1]
            {
                new LookUpColumnInfo("TypeName", "Type Name", 76, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default)
            });
            this.lookupProductType.Properties.DataSource = (object) this.bsProductTypes;
            this.lookupProductType.Properties.DisplayMember = "TypeName";
            this.lookupProductType.Properties.NullText = "";
            this.lookupProductType.Properties.ValueMember = "Id";
            ((Control) this.lookupProductType).Size = new Size(205, 24);
            ((Control) this.lookupProductType).TabIndex = 4;
            this.bsProductTypes.DataSource = (object) typeof (ProductTypeViewModel);
            ((Control) this.txtDescription3).Location = new Point(114, 86);
            ((Control) this.txtDescription3).Name = "txtDescription3";
            ((Control) this.txtDescription3).Size = new Size(205, 24);
            ((Control) this.txtDescription3).TabIndex = 2;
            ((Control) this.lookupCategory).Location = new Point(114, 318);
            ((Control) this.lookupCategory).Name = "lookupCategory";
            this.lookupCategory.Properties.Buttons.AddRange(new EditorButton[3]
            {
                new EditorButton((ButtonPredefines) (-5)),
                new EditorButton((ButtonPredefines) 10),
                new EditorButton((ButtonPredefines) 4)
            });
            this.lookupCategory.Properties.Columns.AddRange(new LookUpColumnInfo[1]
            {
                new LookUpColumnInfo("Description", "Description", 75, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default)
            });
            this.lookupCategory.Properties.DataSource = (object) this.bsCategory;
            this.lookupCategory.Properties.DisplayMember = "Description";
            this.lookupCategory.Properties.NullText = "";
            this.lookupCategory.Properties.ValueMember = "CategoryCode";
            ((Control) this.lookupCategory).Size = new Size(205, 24);
            ((Control) this.lookupCategory).TabIndex = 10;
            this.bsCategory.DataSource = (object) typeof (CategoryViewModel);
            ((Control) this.txtVendorStyle).Location = new Point(114, 260);
            ((Control) this.txtVendorStyle).Name = "txtVendorStyle";
            ((Control) this.txtVendorStyle).Size = new Size(205, 24);
            ((Control) this.txtVendorStyle).TabIndex = 8;
            ((Control) this.lookupSubCategory).Location = new Point(114, 347);
            ((Control) this.lookupSubCategory).Name = "lookupSubCategory";
            this.lookupSubCategory.Properties.Buttons.AddRange(new EditorButton[3]
            {
                new EditorButton((ButtonPredefines) (-5)),
                new EditorButton((ButtonPredefines) 10),
                new EditorButton((ButtonPredefines) 4)
            });
            this.lookupSubCategory.Properties.Columns.AddRange(new LookUpColumnInfo[1]
            {
                new LookUpColumnInfo("Description", "Description", 75, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default)
            });
            this.lookupSubCategory.Properties.DataSource = (object) this.bsSubCategory;
            this.lookupSubCategory.Properties.DisplayMember = "Description";
            this.lookupSubCategory.Properties.NullText = "";
            this.lookupSubCategory.Properties.ValueMember = "Id";
            ((Control) this.lookupSubCategory).Size = new Size(205, 24);
            ((Control) this.lookupSubCategory).TabIndex = 11;
            this.bsSubCategory.DataSource = (object) typeof (SubCategoryViewModel);
            ((Control) this.lblDescription).Location = new Point(33, 27);
            ((Control) this.lblDescription).Name = "lblDescription";
            ((Control) this.lblDescription).Size = new Size(75, 17);
            ((Control) this.lblDescription).TabIndex = 2;
            ((Control) this.lblDescription).Text = "Description *";
            ((Control) this.lookupProductStatus).Location = new Point(114, 173);
            ((Control) this.lookupProductStatus).Name = "lookupProductStatus";
            this.lookupProductStatus.Properties.Buttons.AddRange(new EditorButton[3]
            {
                new EditorButton((ButtonPredefines) (-5)),
                new EditorButton((ButtonPredefines) 10),
                new EditorButton((ButtonPredefines) 4)
            });
            this.lookupProductStatus.Properties.Columns.AddRange(new LookUpColumnInfo[1]
            {
                new LookUpColumnInfo("DisplayName", "Display Name", 90, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default)
            });
            this.lookupProductStatus.Properties.DataSource = (object) this.bsProductStatus;
            this.lookupProductStatus.Properties.DisplayMember = "DisplayName";
            this.lookupProductStatus.Properties.NullText = "";
            this.lookupProductStatus.Properties.ValueMember = "Id";
            ((Control) this.lookupProductStatus).Size = new Size(205, 24);
            ((Control) this.lookupProductStatus).TabIndex = 5;
            ((Control) this.lblProductStatus).Location = new Point(20, 173);
            ((Control) this.lblProductStatus).Name = "lblProductStatus";
            ((Control) this.lblProductStatus).Size = new Size(88, 17);
            ((Control) this.lblProductStatus).TabIndex = 56;
            ((Control) this.lblProductStatus).Text = "Product Status ";
            ((Control) this.groupControl3).Controls.Add((Control) this.tablePanel12);
            ((Control) this.groupControl3).Location = new Point(826, 27);
            ((Control) this.groupControl3).Name = "groupControl3";
            ((Control) this.groupControl3).Size = new Size(526, 204);
            ((Control) this.groupControl3).TabIndex = 9989;
            ((Control) this.groupControl3).Text = "ProductImages";
            ((XtraCollection<TablePanelColumn>) this.tablePanel12.Columns).AddRange(new TablePanelColumn[2]
            {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 45.4f),
                new TablePanelColumn(TablePanelEntityStyle.AutoSize, 14.6f)
            });
            ((Control) this.tablePanel12).Controls.Add((Control) this.stackPanel2);
            ((Control) this.tablePanel12).Controls.Add((Control) this.gcProductImages);
            ((Control) this.tablePanel12).Dock = DockStyle.Fill;
            ((Control) this.tablePanel12).Location = new Point(2, 24);
            ((Control) this.tablePanel12).Name = "tablePanel12";
            ((XtraCollection<TablePanelRow>) this.tablePanel12.Rows).AddRange(new TablePanelRow[1]
            {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26f)
            });
            ((Control) this.tablePanel12).Size = new Size(522, 178);
            ((Control) this.tablePanel12).TabIndex = 0;
            ((Control) this.stackPanel2).AutoSize = true;
            this.tablePanel12.SetColumn((Control) this.stackPanel2, 1);
            ((Control) this.stackPanel2).Controls.Add((Control) this.btnAddImage);
            ((Control) this.stackPanel2).Controls.Add((Control) this.btnRemoveImage);
            ((Control) this.stackPanel2).Dock = DockStyle.Fill;
            this.stackPanel2.LayoutDirection = StackPanelLayoutDirection.TopDown;
            ((Control) this.stackPanel2).Location = new Point(427, 3);
            ((Control) this.stackPanel2).Name = "stackPanel2";
            this.tablePanel12.SetRow((Control) this.stackPanel2, 0);
            ((Control) this.stackPanel2).Size = new Size(92, 172);
            ((Control) this.stackPanel2).TabIndex = 1;
            ((BaseStyleControl) this.btnAddImage).Appearance.BackColor = DXSkinColors.FillColors.Success;
            ((BaseStyleControl) this.btnAddImage).Appearance.Options.UseBackColor = true;
            ((Control) this.btnAddImage).Location = new Point(3, 3);
            ((Control) this.btnAddImage).Name = "btnAddImage";
            ((Control) this.btnAddImage).Size = new Size(86, 24);
            ((Control) this.btnAddImage).TabIndex = 51;
            ((Control) this.btnAddImage).Text = "Add";
            this.btnAddImage.Click += new EventHandler(this.btnAddImage_Click);
            ((BaseStyleControl) this.btnRemoveImage).Appearance.BackColor = DXSkinColors.FillColors.Danger;
            ((BaseStyleControl) this.btnRemoveImage).Appearance.Options.UseBackColor = true;
            ((Control) this.btnRemoveImage).Location = new Point(3, 33);
            ((Control) this.btnRemoveImage).Name = "btnRemoveImage";
            ((Control) this.btnRemoveImage).Size = new Size(86, 24);
            ((Control) this.btnRemoveImage).TabIndex = 52;
            ((Control) this.btnRemoveImage).Text = "Remove";
            this.btnRemoveImage.Click += new EventHandler(this.btnRemoveImage_Click);
            this.tablePanel12.SetColumn((Control) this.gcProductImages, 0);
            this.gcProductImages.DataSource = (object) this.bsProductImages;
            ((Control) this.gcProductImages).Dock = DockStyle.Fill;
            ((Control) this.gcProductImages).Location = new Point(3, 3);
            this.gcProductImages.MainView = (BaseView) this.gvProductImages;
            ((Control) this.gcProductImages).Name = "gcProductImages";
            this.tablePanel12.SetRow((Control) this.gcProductImages, 0);
            ((Control) this.gcProductImages).Size = new Size(418, 172);
            ((Control) this.gcProductImages).TabIndex = 0;
            this.gcProductImages.ViewCollection.AddRange(new BaseView[1]
            {
                (BaseView) this.gvProductImages
            });
            this.bsProductImages.DataSource = (object) typeof (ProductImageViewModel);
            ((ColumnView) this.gvProductImages).Columns.AddRange(new GridColumn[1]
            {
                this.colFilePath
            });
            ((BaseView) this.gvProductImages).GridControl = this.gcProductImages;
            ((BaseView) this.gvProductImages).Name = "gvProductImages";
            this.colFilePath.FieldName = "FilePath";
            this.colFilePath.Name = "colFilePath";
            this.colFilePath.OptionsColumn.AllowEdit = false;
            this.colFilePath.Visible = true;
            this.colFilePath.VisibleIndex = 0;
            ((Control) this.lookupVendor).Location = new Point(114, 231);
            ((Control) this.lookupVendor).Name = "lookupVendor";
            this.lookupVendor.Properties.Buttons.AddRange(new EditorButton[3]
            {
                new EditorButton((ButtonPredefines) (-5)),
                new EditorButton((ButtonPredefines) 10),
                new EditorButton((ButtonPredefines) 4)
            });
            this.lookupVendor.Properties.Columns.AddRange(new LookUpColumnInfo[1]
            {
                new LookUpColumnInfo("Name", "Name", 44, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default)
            });
            this.lookupVendor.Properties.DataSource = (object) this.bsVendors;
            this.lookupVendor.Properties.DisplayMember = "Name";
            this.lookupVendor.Properties.NullText = "";
            this.lookupVendor.Properties.ValueMember = "Id";
            ((Control) this.lookupVendor).Size = new Size(205, 24);
            ((Control) this.lookupVendor).TabIndex = 7;
            this.bsVendors.DataSource = (object) typeof (VendorViewModel);
            ((Control) this.txtDescription).Location = new Point(114, 27);
            ((Control) this.txtDescription).Name = "txtDescription";
            ((Control) this.txtDescription).Size = new Size(205, 24);
            ((Control) this.txtDescription).TabIndex = 0;
            ((Control) this.lookupBrand).Location = new Point(114, 201);
            ((Control) this.lookupBrand).Name = "lookupBrand";
            this.lookupBrand.Properties.Buttons.AddRange(new EditorButton[3]
            {
                new EditorButton((ButtonPredefines) (-5)),
                new EditorButton((ButtonPredefines) 10),
                new EditorButton((ButtonPredefines) 4)
            });
            this.lookupBrand.Properties.Columns.AddRange(new LookUpColumnInfo[1]
            {
                new LookUpColumnInfo("DisplayName", "Display Name", 90, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default)
            });
            this.lookupBrand.Properties.DataSource = (object) this.bsBrands;
            this.lookupBrand.Properties.DisplayMember = "DisplayName";
            this.lookupBrand.Properties.NullText = "";
            this.lookupBrand.Properties.ValueMember = "BrandCode";
            ((Control) this.lookupBrand).Size = new Size(205, 24);
            ((Control) this.lookupBrand).TabIndex = 6;
            this.bsBrands.DataSource = (object) typeof (BrandViewModel);
            ((Control) this.lblVendorName).Location = new Point(17, 231);
            ((Control) this.lblVendorName).Name = "lblVendorName";
            ((Control) this.lblVendorName).Size = new Size(91, 17);
            ((Control) this.lblVendorName).TabIndex = 1;
            ((Control) this.lblVendorName).Text = "Vendor Name *";
            this.lblVendorName.Click += new EventHandler(this.labelControl1_Click);
            ((Control) this.lblBrand).Location = new Point(73, 205);
            ((Control) this.lblBrand).Name = "lblBrand";
            ((Control) this.lblBrand).Size = new Size(34, 17);
            ((Control) this.lblBrand).TabIndex = 20;
            ((Control) this.lblBrand).Text = "Brand";
            this.lblBrand.Click += new EventHandler(this.labelControl10_Click);
            ((Control) this.lblVendorStyleId).Location = new Point(8, 260);
            ((Control) this.lblVendorStyleId).Name = "lblVendorStyleId";
            ((Control) this.lblVendorStyleId).Size = new Size(100, 17);
            ((Control) this.lblVendorStyleId).TabIndex = 46;
            ((Control) this.lblVendorStyleId).Text = "Vendor ItemNum";
            this.txtBaseCost.EditValue = (object) new Decimal(new int[4]);
            ((Control) this.txtBaseCost).Location = new Point(114, 377);
            ((Control) this.txtBaseCost).Name = "txtBaseCost";
            this.txtBaseCost.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton((ButtonPredefines) (-5))
            });
            this.txtBaseCost.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            ((Control) this.txtBaseCost).Size = new Size(205, 24);
            ((Control) this.txtBaseCost).TabIndex = 12;
            this.txtBaseCost.EditValueChanged += new EventHandler(this.txtBaseCost_EditValueChanged);
            this.txtInitialPrice.EditValue = (object) new Decimal(new int[4]);
            ((Control) this.txtInitialPrice).Location = new Point(114, 405);
            ((Control) this.txtInitialPrice).Name = "txtInitialPrice";
            this.txtInitialPrice.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton((ButtonPredefines) (-5))
            });
            this.txtInitialPrice.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            ((Control) this.txtInitialPrice).Size = new Size(205, 24);
            ((Control) this.txtInitialPrice).TabIndex = 13;
            this.txtInitialPrice.EditValueChanged += new EventHandler(this.txtInitialPrice_EditValueChanged);
            this.txtMSRP.EditValue = (object) new Decimal(new int[4]);
            ((Control) this.txtMSRP).Location = new Point(114, 434);
            ((Control) this.txtMSRP).Name = "txtMSRP";
            this.txtMSRP.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton((ButtonPredefines) (-5))
            });
            this.txtMSRP.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            ((Control) this.txtMSRP).Size = new Size(205, 24);
            ((Control) this.txtMSRP).TabIndex = 14;
            this.txtMinAdvertisedPrice.EditValue = (object) new Decimal(new int[4]);
            ((Control) this.txtMinAdvertisedPrice).Location = new Point(114, 463);
            ((Control) this.txtMinAdvertisedPrice).Name = "txtMinAdvertisedPrice";
            this.txtMinAdvertisedPrice.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton((ButtonPredefines) (-5))
            });
            this.txtMinAdvertisedPrice.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            ((Control) this.txtMinAdvertisedPrice).Size = new Size(205, 24);
            ((Control) this.txtMinAdvertisedPrice).TabIndex = 15;
            ((Control) this.welcomeWizardPage1).Controls.Add((Control) this.groupOptions);
            this.welcomeWizardPage1.IntroductionText = "Make your selections for product creation.";
            ((Control) this.welcomeWizardPage1).Margin = new Padding(3, 4, 3, 4);
            ((Control) this.welcomeWizardPage1).Name = "welcomeWizardPage1";
            ((Control) this.welcomeWizardPage1).Size = new Size(1362, 796);
            ((Control) this.welcomeWizardPage1).Text = "Welcome to the Product Creation Wizzard! ";
            ((Control) this.groupOptions).AutoSize = true;
            ((Control) this.groupOptions).Controls.Add((Control) this.groupSku);
            ((Control) this.groupOptions).Controls.Add((Control) this.rgProductOptions);
            ((Control) this.groupOptions).Location = new Point(0, 0);
            ((Control) this.groupOptions).Name = "groupOptions";
            ((Control) this.groupOptions).Size = new Size(414, 446);
            ((Control) this.groupOptions).TabIndex = 0;
            ((Control) this.groupOptions).Text = "Product Options";
            ((Control) this.groupSku).AutoSize = true;
            ((Control) this.groupSku).Controls.Add((Control) this.stackPanel3);
            ((Control) this.groupSku).Controls.Add((Control) this.rgSkuCreation);
            ((Control) this.groupSku).Location = new Point(5, 119);
            ((Control) this.groupSku).MinimumSize = new Size(300, 71);
            ((Control) this.groupSku).Name = "groupSku";
            ((Control) this.groupSku).Size = new Size(406, 324);
            ((Control) this.groupSku).TabIndex = 2;
            ((Control) this.groupSku).Text = "Sku Creation";
            ((Control) this.stackPanel3).Controls.Add((Control) this.groupDesiredSKU);
            ((Control) this.stackPanel3).Controls.Add((Control) this.groupSkuExtended);
            this.stackPanel3.LayoutDirection = StackPanelLayoutDirection.TopDown;
            ((Control) this.stackPanel3).Location = new Point(2, 92);
            ((Control) this.stackPanel3).Name = "stackPanel3";
            ((Control) this.stackPanel3).Size = new Size(400, 229);
            ((Control) this.stackPanel3).TabIndex = 2;
            ((Control) this.groupDesiredSKU).Controls.Add((Control) this.btnSearchForSKU);
            ((Control) this.groupDesiredSKU).Controls.Add((Control) this.txtManualSku);
            ((Control) this.groupDesiredSKU).Controls.Add((Control) this.lblSKUSearchResult);
            ((Control) this.groupDesiredSKU).Location = new Point(4, 3);
            ((Control) this.groupDesiredSKU).MinimumSize = new Size(300, 95);
            ((Control) this.groupDesiredSKU).Name = "groupDesiredSKU";
            ((Control) this.groupDesiredSKU).Size = new Size(392, 95);
            ((Control) this.groupDesiredSKU).TabIndex = 3;
            ((Control) this.groupDesiredSKU).Text = "Desired SKU";
            ((Control) this.btnSearchForSKU).AutoSize = true;
            ((Control) this.btnSearchForSKU).Location = new Point(131, 27);
            ((Control) this.btnSearchForSKU).MinimumSize = new Size(100, 24);
            ((Control) this.btnSearchForSKU).Name = "btnSearchForSKU";
            ((Control) this.btnSearchForSKU).Size = new Size(151, 24);
            ((Control) this.btnSearchForSKU).TabIndex = 3;
            ((Control) this.btnSearchForSKU).Text = "Check if SKU is Available";
            this.btnSearchForSKU.Click += new EventHandler(this.btnSearchForSKU_Click);
            ((Control) this.txtManualSku).Location = new Point(5, 31);
            ((Control) this.txtManualSku).MinimumSize = new Size(120, 24);
            ((Control) this.txtManualSku).Name = "txtManualSku";
            ((Control) this.txtManualSku).Size = new Size(120, 24);
            ((Control) this.txtManualSku).TabIndex = 2;
            ((Control) this.lblSKUSearchResult).Location = new Point(5, 65);
            ((Control) this.lblSKUSearchResult).Name = "lblSKUSearchResult";
            ((Control) this.lblSKUSearchResult).Size = new Size(10, 17);
            ((Control) this.lblSKUSearchResult).TabIndex = 4;
            ((Control) this.lblSKUSearchResult).Text = "--";
            ((Control) this.groupSkuExtended).Controls.Add((Control) this.rgExtendedSkuCreation);
            ((Control) this.groupSkuExtended).Location = new Point(3, 104);
            ((Control) this.groupSkuExtended).Name = "groupSkuExtended";
            ((Control) this.groupSkuExtended).Size = new Size(393, 122);
            ((Control) this.groupSkuExtended).TabIndex = 4;
            ((Control) this.groupSkuExtended).Text = "Sku Extension Creation";
            ((Control) this.rgExtendedSkuCreation).Location = new Point(2, 24);
            ((Control) this.rgExtendedSkuCreation).Name = "rgExtendedSkuCreation";
            this.rgExtendedSkuCreation.Properties.Items.AddRange(new RadioGroupItem[2]
            {
                new RadioGroupItem((object) "AUTOEXTEND", "Auto Increment Sku Extension"),
                new RadioGroupItem((object) "SIZE1SIZE2COLOR", "Generate Extension by Size1Size2Color")
            });
            ((Control) this.rgExtendedSkuCreation).Size = new Size(388, 92);
            ((Control) this.rgExtendedSkuCreation).TabIndex = 0;
            this.rgExtendedSkuCreation.SelectedIndexChanged += new EventHandler(this.rgExtendedSkuCreation_SelectedIndexChanged);
            this.rgExtendedSkuCreation.EditValueChanging += new ChangingEventHandler(this.rgExtendedSkuCreation_EditValueChanging);
            ((Control) this.rgSkuCreation).Location = new Point(2, 25);
            ((Control) this.rgSkuCreation).Name = "rgSkuCreation";
            this.rgSkuCreation.Properties.Items.AddRange(new RadioGroupItem[2]
            {
                new RadioGroupItem((object) "AUTO", "Auto Increment Sku"),
                new RadioGroupItem((object) "MANUAL", "Manually Assign Sku")
            });
            ((Control) this.rgSkuCreation).Size = new Size(400, 61);
            ((Control) this.rgSkuCreation).TabIndex = 0;
            this.rgSkuCreation.EditValueChanged += new EventHandler(this.rgSkuCreation_EditValueChanged);
            this.rgSkuCreation.EditValueChanging += new ChangingEventHandler(this.rgSkuCreation_EditValueChanging);
            ((Control) this.rgProductOptions).Location = new Point(5, 31);
            ((Control) this.rgProductOptions).Name = "rgProductOptions";
            this.rgProductOptions.Properties.Items.AddRange(new RadioGroupItem[2]
            {
                new RadioGroupItem((object) "SIMPLE", "Simple Product - Not in a product group"),
                new RadioGroupItem((object) "NESTED", "Nested Product - Sku and SkuExtended will be created")
            });
            ((Control) this.rgProductOptions).Size = new Size(406, 85);
            ((Control) this.rgProductOptions).TabIndex = 0;
            this.rgProductOptions.SelectedIndexChanged += new EventHandler(this.rgProductOptions_SelectedIndexChanged);
            this.rgProductOptions.EditValueChanging += new ChangingEventHandler(this.rgProductOptions_EditValueChanging);
            ((Control) this.wizardControl1).Controls.Add((Control) this.welcomeWizardPage1);
    }
  }
}
