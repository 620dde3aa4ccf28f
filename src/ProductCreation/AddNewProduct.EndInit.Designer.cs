namespace HeadOffice2_5.ProductCreation
{
    partial class AddNewProduct
    {
        /// <summary>
        /// This is part 7 of the Implementation
        /// </summary>
        private void InitializeComponentPart7()
        {
            //
            // chkStyleItem.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkStyleItem.Properties)).EndInit();
            //
            // rgSkuExt.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.rgSkuExt.Properties)).EndInit();
            // 
            // pnlControlCaseProduct
            // 
            ((System.ComponentModel.ISupportInitialize)(this.pnlControlCaseProduct)).EndInit();
            this.pnlControlCaseProduct.ResumeLayout(false);
            this.pnlControlCaseProduct.PerformLayout();
            //
            // txtCaseLabel.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.txtCaseLabel.Properties)).EndInit();
            // 
            // spinCasePrice.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.spinCasePrice.Properties)).EndInit();
            //
            // chkByCaseOnly.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkByCaseOnly.Properties)).EndInit();
            //
            // spinCaseQuantity.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.spinCaseQuantity.Properties)).EndInit();
            //
            // chkIsCaseProduct.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCaseProduct.Properties)).EndInit();
            //
            // pageProperties
            //
            this.pageProperties.ResumeLayout(false);
            this.pageProperties.PerformLayout();
            //
            // flowLayoutProperties
            //
            this.flowLayoutProperties.ResumeLayout(false);
            this.flowLayoutProperties.PerformLayout();
            //
            // tblDescription
            //
            ((System.ComponentModel.ISupportInitialize)(this.tblDescription)).EndInit();
            this.tblDescription.ResumeLayout(false);
            this.tblDescription.PerformLayout();
            //
            // txtDescription.Properties
            //
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            // 
            // tblDescription2
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tblDescription2)).EndInit();
            this.tblDescription2.ResumeLayout(false);
            this.tblDescription2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription2.Properties)).EndInit();
            // 
            // tblDescription3
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tblDescription3)).EndInit();
            this.tblDescription3.ResumeLayout(false);
            this.tblDescription3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription3.Properties)).EndInit();
            // 
            // tblDescription4
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tblDescription4)).EndInit();
            this.tblDescription4.ResumeLayout(false);
            this.tblDescription4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription4.Properties)).EndInit();
            //
            // tblDepartment
            //
            ((System.ComponentModel.ISupportInitialize)(this.tblDepartment)).EndInit();
            this.tblDepartment.ResumeLayout(false);
            this.tblDepartment.PerformLayout();
            //
            // lookupDepartments.Properties
            //
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartments.Properties)).EndInit();
            //
            // bsDepartments
            //
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartments)).EndInit();
            //
            // tblCategory
            //
            ((System.ComponentModel.ISupportInitialize)(this.tblCategory)).EndInit();
            this.tblCategory.ResumeLayout(false);
            this.tblCategory.PerformLayout();
            //
            // lookupCategory.Properties
            //
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).EndInit();
            //
            // bsCategories
            //
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).EndInit();
            //
            // tblSubCategory
            //
            ((System.ComponentModel.ISupportInitialize)(this.tblSubCategory)).EndInit();
            this.tblSubCategory.ResumeLayout(false);
            this.tblSubCategory.PerformLayout();
            //
            // lookupSubCategory.Properties
            //
            ((System.ComponentModel.ISupportInitialize)(this.lookupSubCategory.Properties)).EndInit();
            //
            // bsSubcategories
            //
            ((System.ComponentModel.ISupportInitialize)(this.bsSubcategories)).EndInit();
            //
            // tblSize1Desc
            //
            ((System.ComponentModel.ISupportInitialize)(this.tblSize1Desc)).EndInit();
            this.tblSize1Desc.ResumeLayout(false);
            this.tblSize1Desc.PerformLayout();
            //
            // txtSize1Description.Properties
            //
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1Description.Properties)).EndInit();
            //
            // tblSize1
            //
            ((System.ComponentModel.ISupportInitialize)(this.tblSize1)).EndInit();
            this.tblSize1.ResumeLayout(false);
            this.tblSize1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).EndInit();
            // 
            // tblSize2Desc
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tblSize2Desc)).EndInit();
            this.tblSize2Desc.ResumeLayout(false);
            this.tblSize2Desc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2Description.Properties)).EndInit();
            // 
            // tblSize2
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tblSize2)).EndInit();
            this.tblSize2.ResumeLayout(false);
            this.tblSize2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).EndInit();
            // 
            // tblColor
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tblColor)).EndInit();
            this.tblColor.ResumeLayout(false);
            this.tblColor.PerformLayout();
            //
            // txtSimpleColor.Properties
            //
            ((System.ComponentModel.ISupportInitialize)(this.txtSimpleColor.Properties)).EndInit();
            // 
            // tablePanel22
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel22)).EndInit();
            this.tablePanel22.ResumeLayout(false);
            this.tablePanel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoldAs.Properties)).EndInit();
            // 
            // tablePanel23
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel23)).EndInit();
            this.tablePanel23.ResumeLayout(false);
            this.tablePanel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDimesions.Properties)).EndInit();
            //
            // tablePanel14
            //
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel14)).EndInit();
            this.tablePanel14.ResumeLayout(false);
            this.tablePanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMfgPartNum.Properties)).EndInit();
            //
            // tablePanel30
            //
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel30)).EndInit();
            this.tablePanel30.ResumeLayout(false);
            this.tablePanel30.PerformLayout();
            //
            // lookupBrand.Properties
            //
            ((System.ComponentModel.ISupportInitialize)(this.lookupBrand.Properties)).EndInit();
            //
            // bsBrands
            //
            ((System.ComponentModel.ISupportInitialize)(this.bsBrands)).EndInit();
            //
            // tablePanel13
            //
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel13)).EndInit();
            this.tablePanel13.ResumeLayout(false);
            this.tablePanel13.PerformLayout();
            //
            // lookupVendor.Properties
            //
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).EndInit();
            //
            // bsVendors
            //
            ((System.ComponentModel.ISupportInitialize)(this.bsVendors)).EndInit();
            //
            // tablePanel10
            //
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel10)).EndInit();
            this.tablePanel10.ResumeLayout(false);
            this.tablePanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorItemNum.Properties)).EndInit();
            //
            // tablePanel11
            //
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel11)).EndInit();
            this.tablePanel11.ResumeLayout(false);
            this.tablePanel11.PerformLayout();
            //
            // lookupProductStatus.Properties
            //
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductStatus.Properties)).EndInit();
            //
            // bsProductStatuses
            //
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatuses)).EndInit();
            //
            // tblProductTypeStatus
            //
            ((System.ComponentModel.ISupportInitialize)(this.tblProductTypeStatus)).EndInit();
            this.tblProductTypeStatus.ResumeLayout(false);
            this.tblProductTypeStatus.PerformLayout();
            //
            // lookupProductType.Properties
            //
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductType.Properties)).EndInit();
            //
            // bsProductTypes
            //
            ((System.ComponentModel.ISupportInitialize)(this.bsProductTypes)).EndInit();
            //
            // tablePanel16
            //
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel16)).EndInit();
            this.tablePanel16.ResumeLayout(false);
            this.tablePanel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF1.Properties)).EndInit();
            // 
            // tablePanel17
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel17)).EndInit();
            this.tablePanel17.ResumeLayout(false);
            this.tablePanel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF2.Properties)).EndInit();
            // 
            // tablePanel18
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel18)).EndInit();
            this.tablePanel18.ResumeLayout(false);
            this.tablePanel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF3.Properties)).EndInit();
            // 
            // tablePanel19
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel19)).EndInit();
            this.tablePanel19.ResumeLayout(false);
            this.tablePanel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF4.Properties)).EndInit();
            // 
            // tablePanel20
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel20)).EndInit();
            this.tablePanel20.ResumeLayout(false);
            this.tablePanel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF5.Properties)).EndInit();
            // 
            // tablePanel21
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel21)).EndInit();
            this.tablePanel21.ResumeLayout(false);
            this.tablePanel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF6.Properties)).EndInit();
            // 
            // tablePanel28
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel28)).EndInit();
            this.tablePanel28.ResumeLayout(false);
            this.tablePanel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF7.Properties)).EndInit();
            // 
            // tablePanel29
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel29)).EndInit();
            this.tablePanel29.ResumeLayout(false);
            this.tablePanel29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF8.Properties)).EndInit();
            // 
            // tablePanel34
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel34)).EndInit();
            this.tablePanel34.ResumeLayout(false);
            this.tablePanel34.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSpiff.Properties)).EndInit();
            // 
            // chkIsAgeRestricted.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAgeRestricted.Properties)).EndInit();
            // 
            // tblMinAge
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tblMinAge)).EndInit();
            this.tblMinAge.ResumeLayout(false);
            this.tblMinAge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinAgeRequirement.Properties)).EndInit();
            // 
            // chkIsUOM.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUOM.Properties)).EndInit();
            // 
            // tblUOM
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tblUOM)).EndInit();
            this.tblUOM.ResumeLayout(false);
            this.tblUOM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightUnit.Properties)).EndInit();
            // 
            // chkTrackInventory.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkTrackInventory.Properties)).EndInit();
            // 
            // tblMinQty
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tblMinQty)).EndInit();
            this.tblMinQty.ResumeLayout(false);
            this.tblMinQty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMin.Properties)).EndInit();
            // 
            // tblMaxQty
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tblMaxQty)).EndInit();
            this.tblMaxQty.ResumeLayout(false);
            this.tblMaxQty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMax.Properties)).EndInit();
            // 
            // chkIsVariablePrice.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVariablePrice.Properties)).EndInit();
            // 
            // tblMinPrice
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tblMinPrice)).EndInit();
            this.tblMinPrice.ResumeLayout(false);
            this.tblMinPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMinPrice.Properties)).EndInit();
            // 
            // tblMaxPrice
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tblMaxPrice)).EndInit();
            this.tblMaxPrice.ResumeLayout(false);
            this.tblMaxPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMaxPrice.Properties)).EndInit();
            // 
            // tablePanel15
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel15)).EndInit();
            this.tablePanel15.ResumeLayout(false);
            this.tablePanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinBaseCost.Properties)).EndInit();
            // 
            // tblPrice
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tblPrice)).EndInit();
            this.tblPrice.ResumeLayout(false);
            this.tblPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice.Properties)).EndInit();
            //
            // tablePanel25
            //
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel25)).EndInit();
            this.tablePanel25.ResumeLayout(false);
            this.tablePanel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMSRP.Properties)).EndInit();
            //
            // tablePanel26
            //
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel26)).EndInit();
            this.tablePanel26.ResumeLayout(false);
            this.tablePanel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinAdvertisedPrice.Properties)).EndInit();
            // 
            // tablePanel27
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel27)).EndInit();
            this.tablePanel27.ResumeLayout(false);
            this.tablePanel27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinWholeSalePrice.Properties)).EndInit();
            // 
            // chkTaxable.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxable.Properties)).EndInit();
            // 
            // chkTobacco.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkTobacco.Properties)).EndInit();
            // 
            // chkFood.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkFood.Properties)).EndInit();
            // 
            // chkUseSupplementalTax.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSupplementalTax.Properties)).EndInit();
            // 
            // chkAlternateTaxRate.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkAlternateTaxRate.Properties)).EndInit();
            // 
            // chkDiscountable.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkDiscountable.Properties)).EndInit();
            // 
            // chkEnableSN.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSN.Properties)).EndInit();
            // 
            // chkEnforceSn.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkEnforceSn.Properties)).EndInit();
            // 
            // chkIsWebItem.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWebItem.Properties)).EndInit();
            // 
            // chkCommission.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkCommission.Properties)).EndInit();
            // 
            // chkPriceLevels.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkPriceLevels.Properties)).EndInit();
            // 
            // chkReturnable.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.chkReturnable.Properties)).EndInit();
            //
            // pageSizeAndColor
            //
            this.pageSizeAndColor.ResumeLayout(false);
            // 
            // splitContainerControl1.Panel1
            // 
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            // 
            // splitContainerControl1.Panel2
            // 
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            // 
            // splitContainerControl2.Panel1
            // 
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            // 
            // splitContainerControl2.Panel2
            // 
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            // 
            // groupNested_Colors
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupNested_Colors)).EndInit();
            this.groupNested_Colors.ResumeLayout(false);
            // 
            // tablePanel6
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).EndInit();
            this.tablePanel6.ResumeLayout(false);
            this.tablePanel6.PerformLayout();
            // 
            // splitContainerControl5.Panel1
            // 
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5.Panel1)).EndInit();
            this.splitContainerControl5.Panel1.ResumeLayout(false);
            // 
            // splitContainerControl5.Panel2
            // 
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5.Panel2)).EndInit();
            this.splitContainerControl5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            this.splitContainerControl5.ResumeLayout(false);
            //
            // tablePanel7
            //
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).EndInit();
            this.tablePanel7.ResumeLayout(false);
            this.tablePanel7.PerformLayout();
            // 
            // txtColor.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.ResumeLayout(false);
            // 
            // gcAddedColors
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gcAddedColors)).EndInit();
            // 
            // bsColors
            // 
            ((System.ComponentModel.ISupportInitialize)(this.bsColors)).EndInit();
            // 
            // gvAddedColors
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gvAddedColors)).EndInit();
            // 
            // gridView3
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            // 
            // tablePanel1
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            // 
            // groupControl2
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            // 
            // tablePanel4
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
            this.tablePanel4.ResumeLayout(false);
            this.tablePanel4.PerformLayout();
            // 
            // splitContainerControl4.Panel1
            // 
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel1)).EndInit();
            this.splitContainerControl4.Panel1.ResumeLayout(false);
            // 
            // splitContainerControl4.Panel2
            // 
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel2)).EndInit();
            this.splitContainerControl4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            // 
            // tablePanel5
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).EndInit();
            this.tablePanel5.ResumeLayout(false);
            this.tablePanel5.PerformLayout();
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.ResumeLayout(false);
            // 
            // txtNested_Size2.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.txtNested_Size2.Properties)).EndInit();
            // 
            // txtSize2Description_Nested.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2Description_Nested.Properties)).EndInit();
            // 
            // gcSize2Items
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gcSize2Items)).EndInit();
            // 
            // bsSize2Items
            // 
            ((System.ComponentModel.ISupportInitialize)(this.bsSize2Items)).EndInit();
            // 
            // gvSize2List
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gvSize2List)).EndInit();
            // 
            // gridView4
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            // 
            // groupSizeColorCombo
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupSizeColorCombo)).EndInit();
            this.groupSizeColorCombo.ResumeLayout(false);
            // 
            // tablePanel2
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            // 
            // splitContainerControl3.Panel1
            // 
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel1)).EndInit();
            this.splitContainerControl3.Panel1.ResumeLayout(false);
            // 
            // splitContainerControl3.Panel2
            // 
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel2)).EndInit();
            this.splitContainerControl3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            // 
            // tablePanel3
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.ResumeLayout(false);
            // 
            // txtNested_Size1.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.txtNested_Size1.Properties)).EndInit();
            // 
            // txtSize1Description_Nested.Properties
            // 
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1Description_Nested.Properties)).EndInit();
            // 
            // gcSize1Items
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gcSize1Items)).EndInit();
            // 
            // bsSize1Items
            // 
            ((System.ComponentModel.ISupportInitialize)(this.bsSize1Items)).EndInit();
            // 
            // gvSize1List
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gvSize1List)).EndInit();
            // 
            // gridView1
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            //
            // panelControl8
            //
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            //
            // pivotBuildStyles
            // 
            ((System.ComponentModel.ISupportInitialize)(this.pivotBuildStyles)).EndInit();
            // 
            // bsStyles
            // 
            ((System.ComponentModel.ISupportInitialize)(this.bsStyles)).EndInit();
            // 
            // repositoryItemMAP
            // 
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMAP)).EndInit();
            // 
            // repositoryItemMSRP
            // 
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMSRP)).EndInit();
            // 
            // pageReviewProducts
            // 
            this.pageReviewProducts.ResumeLayout(false);
            // 
            // gcReviewProducts
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gcReviewProducts)).EndInit();
            // 
            // bsNewProducts
            // 
            ((System.ComponentModel.ISupportInitialize)(this.bsNewProducts)).EndInit();
            // 
            // gvReviewProducts
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gvReviewProducts)).EndInit();
            // 
            // pageProductImages
            // 
            this.pageProductImages.ResumeLayout(false);
            // 
            // groupControl3
            // 
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            // 
            // tablePanel12
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel12)).EndInit();
            this.tablePanel12.ResumeLayout(false);
            this.tablePanel12.PerformLayout();
            // 
            // stackPanel3
            // 
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel3)).EndInit();
            this.stackPanel3.ResumeLayout(false);
            // 
            // gcProductImages
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gcProductImages)).EndInit();
            // 
            // bsImages
            // 
            ((System.ComponentModel.ISupportInitialize)(this.bsImages)).EndInit();
            // 
            // gvProductImages
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gvProductImages)).EndInit();
            // 
            // repositoryItemPictureEdit1
            // 
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            // 
            // pagePriceLevels
            // 
            this.pagePriceLevels.ResumeLayout(false);
            // 
            // tablePanel8
            // 
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel8)).EndInit();
            this.tablePanel8.ResumeLayout(false);
            this.tablePanel8.PerformLayout();
            // 
            // stackPanel4
            // 
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel4)).EndInit();
            this.stackPanel4.ResumeLayout(false);
            // 
            // gcPriceLevelFormulas
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gcPriceLevelFormulas)).EndInit();
            // 
            // gvPriceLevelFormulas
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceLevelFormulas)).EndInit();
            // 
            // pageStores
            // 
            this.pageStores.ResumeLayout(false);
            this.pageStores.PerformLayout();
            // 
            // stackPanel5
            // 
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel5)).EndInit();
            this.stackPanel5.ResumeLayout(false);
            // 
            // panelControl2
            // 
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            //
            // panelControl1
            //
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            // 
            // gcInvStoreQty
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gcInvStoreQty)).EndInit();
            // 
            // bsStoreQuantities
            // 
            ((System.ComponentModel.ISupportInitialize)(this.bsStoreQuantities)).EndInit();
            // 
            // gvInvStoreQty
            // 
            ((System.ComponentModel.ISupportInitialize)(this.gvInvStoreQty)).EndInit();
            // 
            // repositoryItemStorePrice
            // 
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStorePrice)).EndInit();
            // 
            // repositoryItemStoreQty
            // 
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStoreQty)).EndInit();
            // 
            // repositoryItemUOMStoreQty
            // 
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUOMStoreQty)).EndInit();
            // 
            // bsOutputLog
            // 
            ((System.ComponentModel.ISupportInitialize)(this.bsOutputLog)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
