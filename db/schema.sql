-- HeadOffice2_5 PostgreSQL schema: a table per entity (quoted as the entity class and its columns are spelt), a view per view* type, a function per proc* type.

-- Entity tables (models part): generated from the entity columns.
CREATE TABLE "ASPDNSF_Manufacturer" (
    "ASPDNSF_ManufacturerId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Name" text,
    "ManufacturerGUID" uuid,
    "ManufacturerID" bigint,
    "SEName" text
);

CREATE TABLE "ASPDNSF_Order" (
    "ASPDNSF_OrderId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "TransactionId" bigint,
    "Email" text,
    "CustomerCode" text
);

CREATE TABLE "ASPDNSF_OrderItem" (
    "ASPDNSF_OrderItemId" bigserial PRIMARY KEY,
    "ASPDNSF_OrderId" bigint
);

CREATE TABLE "ASPDNSF_Product" (
    "ASPDNSF_ProductId" bigserial PRIMARY KEY,
    "WebProductId" bigint,
    "WebProductGUID" uuid,
    "WebName" text,
    "WebSku" text,
    "WebManufacturerId" bigint,
    "Id" bigint
);

CREATE TABLE "ASPDNSF_ShippingMethod" (
    "ASPDNSF_ShippingMethodId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "CreatedOn" timestamp,
    "DisplayOrder" integer,
    "ExtensionData" text,
    "Name" text,
    "ShippingMethodGUID" uuid,
    "ShippingMethodId" bigint,
    "ShipRushTemplate" text,
    "StoreID" bigint,
    "FixedPercentOfTotal" numeric(19,4),
    "FixedRate" numeric(19,4),
    "UpdatedOn" timestamp
);

CREATE TABLE "ASPDNSF_Variant" (
    "ASPDNSF_VariantId" bigserial PRIMARY KEY,
    "WebProductId" bigint,
    "WebVariantId" bigint,
    "WebVariantGUID" uuid
);

CREATE TABLE "AWSS3" (
    "AWSS3Id" bigserial PRIMARY KEY,
    "IsDefault" boolean,
    "AccessKey" text,
    "S3BucketName" text
);

CREATE TABLE "Api2Cart_Order" (
    "Api2Cart_OrderId" bigserial PRIMARY KEY,
    "TransactionId" bigint
);

CREATE TABLE "Api2Cart_Product" (
    "Api2Cart_ProductId" bigserial PRIMARY KEY,
    "Inactive" boolean,
    "WebDescription" text,
    "WebName" text,
    "WebProductGUID" text,
    "WebProductId" bigint,
    "WebSku" text,
    "Id" bigint,
    "Sku" text
);

CREATE TABLE "Api2Cart_Variant" (
    "Api2Cart_VariantId" bigserial PRIMARY KEY,
    "A2CProductId" bigint,
    "Inactive" boolean,
    "ProductId" bigint,
    "WebProductId" bigint,
    "WebVariantId" bigint,
    "WebVariantGUID" uuid,
    "Size1" text,
    "Size2" text,
    "Ok" text,
    "Api2Cart_ProductId" bigint
);

CREATE TABLE "AppPermission" (
    "AppPermissionId" bigserial PRIMARY KEY,
    "Id" bigint,
    "Display" text
);

CREATE TABLE "ArAudit" (
    "ArAuditId" bigserial PRIMARY KEY,
    "ResultingBalance" numeric(19,4),
    "CustomerCode" text,
    "LocalTimeStamp" text
);

CREATE TABLE "Brand" (
    "BrandId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "DisplayName" text,
    "Id" bigint
);

CREATE TABLE "BundleItem" (
    "BundleItemId" bigserial PRIMARY KEY
);

CREATE TABLE "Category" (
    "CategoryId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Inactive" boolean,
    "Description" text,
    "CategoryCode" text,
    "DepartmentCode" text
);

CREATE TABLE "Color" (
    "ColorId" bigserial PRIMARY KEY,
    "Inactive" boolean,
    "A" text,
    "Name" text
);

CREATE TABLE "ColorTemplate" (
    "ColorTemplateId" bigserial PRIMARY KEY,
    "CompanyCode" text
);

CREATE TABLE "ColorTemplateItem" (
    "ColorTemplateItemId" bigserial PRIMARY KEY,
    "ColorTemplateId" bigint
);

CREATE TABLE "Comment" (
    "CommentId" bigserial PRIMARY KEY,
    "DisplayName" text,
    "WorkstationName" text,
    "UserName" text,
    "FreightCost" numeric(19,4),
    "SelectProductsEnabled" boolean,
    "TransferId" bigint
);

CREATE TABLE "CompanyInfo" (
    "CompanyCode" text PRIMARY KEY,
    "AllowPromotionsOnSalesOrders" boolean,
    "AllowRtLoyalty" boolean,
    "AstroAPIUsername" text,
    "AstroAPIPassword" text,
    "AutoCreatePOFromSO" boolean,
    "BypassReturnReason" boolean,
    "BypassVoidReason" boolean,
    "CashAdvantageEnabled" boolean,
    "CashAdvantagePerc" numeric(19,4),
    "CompanyLogoImageUrl" text,
    "CompanyReceiptLogoUrl" text,
    "ConsolidateCart" text,
    "CostDecimalPlaces" numeric(19,4),
    "CustomLayoutLevel" integer,
    "DefaultCommissionRate" numeric(19,4),
    "DefaultCompanyMax" numeric(19,4),
    "DefaultCompanyMin" numeric(19,4),
    "DefaultHourlyLaborRate" numeric(19,4),
    "DefaultNewPoStatus" integer,
    "DefaultSpeedMenuId" bigint,
    "DLReqOnAgeRestricted" text,
    "DOBReqOnAgeRestricted" text,
    "EnableFlashItems" boolean,
    "EnforceReturnElligibleDays" boolean,
    "FilterCustomersByStore" boolean,
    "HistoryDefShowComplete" boolean,
    "HistoryDefShowHeld" text,
    "HistoryDefShowOpen" text,
    "HistoryDefShowReturnStarted" text,
    "HistoryDefShowVoided" text,
    "IncludeDiscountInCost" boolean,
    "IncludeFreightInCost" boolean,
    "InvManagementOption" text,
    "InvUseNaturalSort" integer,
    "LoyaltyPointsDollarValue" numeric(19,4),
    "MailChimpApiKey" text,
    "NoRecReturnReqCust" text,
    "PoleDisplayImageInterval" integer,
    "PoCoverLetterDefId" bigint,
    "PoCostField" numeric(19,4),
    "POSShowBarcodeSearch" text,
    "POSShowProductList" text,
    "POSShowProductLookup" text,
    "POSShowQuickScan" text,
    "PosTimeoutReceiptAction" text,
    "PosTimeoutSeconds" integer,
    "PosTimeoutTransferAction" text,
    "PrintStoreNameOnReceipt" boolean,
    "PrintUsernameOnReceipt" boolean,
    "QtyIncreaseIncludesDiscounts" numeric(19,4),
    "ReceiptSortAscending" text,
    "ReceiptSortFieldEnum" text,
    "ReceivingVerifyQty" numeric(19,4),
    "RestockingFeePercent" numeric(19,4),
    "ReturnElligibleDays" integer,
    "ReturnRequiresCustomer" text,
    "RtLoyaltyPointThreshhold" text,
    "SaleRequiresCustomer" text,
    "SchedulerWorkingHoursEnd" text,
    "SchedulerWorkingHoursStart" text,
    "ShowArChargeOnReceipt" boolean,
    "ShowDiscountByAmount" boolean,
    "ShowDiscountByPercent" boolean,
    "ShowSetPrice" boolean,
    "ShowWOCustomerTab" boolean,
    "SOMinDeposit" numeric(19,4),
    "SpecialOrderAction" text,
    "SOFillAction" text,
    "SOInventoryAction" text,
    "SOBillToNullAction" text,
    "TransactionNotes1Label" text,
    "TransactionNotes2Label" text,
    "TransactionNotes3Label" text,
    "TransactionNotes4Label" text,
    "TransactionNotesLongLabel" text,
    "UseAstroLoyalty" boolean,
    "UseNaturalSortForSku" text,
    "UseNaturalSortForSkuExt" boolean,
    "UsePosTimeout" boolean,
    "UseSOMinDeposit" boolean,
    "WoBarcodeEnabled" boolean,
    "WoLaborEnabled" boolean,
    "WoProductFlashEnabled" boolean,
    "WoProductSearchEnabled" boolean,
    "WorkOrderDisclaimer" text,
    "ZoutDepartmentLimit" integer,
    "ZoutShowDepartments" text,
    "ZoutShowHourBreakdown" text,
    "EPSRequestToken" text,
    "AWSS3Id" bigint
);

CREATE TABLE "CompanyLabel" (
    "CompanyLabelId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Description1Label" text,
    "UDF1Label" text,
    "UDF2Label" text,
    "UDF3Label" text,
    "UDF4Label" text,
    "UDF5Label" text,
    "UDF6Label" text,
    "Description2Label" text,
    "Description3Label" text,
    "Description4Label" text,
    "CustUdf1Label" text,
    "CustUdf2Label" text,
    "CustUdf3Label" text,
    "CustUdf4Label" text,
    "CustUdf5Label" text,
    "CustUdf6Label" text,
    "CustUdf7Label" text,
    "CustUdf8Label" text,
    "CustSearchShowUDF1" text,
    "CustSearchShowUDF2" text,
    "CustSearchShowUDF3" text,
    "CustSearchShowUDF4" text,
    "CustSearchShowUDF5" text,
    "CustSearchShowUDF6" text,
    "CustSearchShowUDF7" text,
    "CustSearchShowUDF8" text,
    "TaxLabel" text,
    "CatalogPriceLabel" text,
    "LastCostLabel" text,
    "UDF7Label" text,
    "UDF8Label" text,
    "ServicedItemDesc1Label" text,
    "ServicedItemDesc2Label" text,
    "ServicedItemDesc3Label" text,
    "ServicedItemDesc4Label" text,
    "ProdSearchShowUDF1" text,
    "ProdSearchShowUDF2" text,
    "ProdSearchShowUDF3" text,
    "ProdSearchShowUDF4" text,
    "ProdSearchShowUDF5" text,
    "ProdSearchShowUDF6" text,
    "ProdSearchShowUDF7" text,
    "ProdSearchShowUDF8" text,
    "ProdSearchShowDesc2" text,
    "ProdSearchShowDesc3" text,
    "ProdSearchShowDesc4" text,
    "HeaderUdf1Label" text,
    "HeaderUdf2Label" text,
    "HeaderUdf1Show" text,
    "HeaderUdf2Show" text
);

CREATE TABLE "CompanySettings" (
    "CompanySettingsId" bigserial PRIMARY KEY
);

CREATE TABLE "Customer" (
    "CustomerId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "AREnabled" boolean,
    "Inactive" boolean,
    "ARBalance" numeric(19,4),
    "FirstName" text,
    "LastName" text,
    "CustomerCompany" text,
    "PrimaryEmailAddr" text,
    "Id" bigint,
    "TxnID" bigint,
    "QuickBookId" bigint,
    "CustomerCode" text,
    "Title" text,
    "GivenName" text,
    "FamilyName" text,
    "Suffix" text,
    "CompanyName" text,
    "DisplayName" text,
    "Mobile" text,
    "PrimaryPhone" text,
    "BillAddr" text,
    "Balance" numeric(19,4),
    "Active" boolean,
    "FullName" text,
    "IsFarmer" boolean,
    "Phone" text,
    "Email" text,
    "InvGroupIdCreate" text,
    "StoreCredit" numeric(19,4),
    "RtLoyaltyPointsBalance" numeric(19,4),
    "RtLoyaltyPointsEarned" text,
    "RtLoyaltyEnabled" boolean
);

CREATE TABLE "CustomerAddress" (
    "CustomerAddressId" bigserial PRIMARY KEY,
    "CustomerId" bigint
);

CREATE TABLE "CustomerCompany" (
    "CustomerCompanyId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "ModifyDate" timestamp
);

CREATE TABLE "CustomerCompanyAddress" (
    "CustomerCompanyAddressId" bigserial PRIMARY KEY,
    "CustomerCompanyId" bigint
);

CREATE TABLE "CustomerInfoConfiguration" (
    "CustomerInfoConfigurationId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Line1Label" text,
    "Line2Label" text,
    "Line3Label" text,
    "Line4Label" text,
    "Line5Label" text,
    "Line1Binding" text,
    "Line2Binding" text,
    "Line3Binding" text,
    "Line4Binding" text,
    "Line5Binding" text
);

CREATE TABLE "DefectiveItem" (
    "DefectiveItemId" bigserial PRIMARY KEY,
    "Processed" boolean,
    "InvGroupId" bigint,
    "UOMQty" numeric(19,4),
    "RMAItemsId" bigint,
    "SerialNumberId" bigint,
    "ProductId" bigint
);

CREATE TABLE "Department" (
    "DepartmentId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Inactive" boolean,
    "Description" text,
    "DepartmentCode" text,
    "ShortName" text,
    "LoyaltyMultiplier" numeric(19,4)
);

CREATE TABLE "DocTrailerTemplate" (
    "DocTrailerTemplateId" bigserial PRIMARY KEY,
    "DocTypeId" bigint,
    "Id" bigint,
    "DocTrailer" text,
    "TransactionTypeId" bigint,
    "DocTitle" text
);

CREATE TABLE "EmailConfig" (
    "EmailConfigId" bigserial PRIMARY KEY
);

CREATE TABLE "EmailTemplate" (
    "EmailTemplateId" bigserial PRIMARY KEY,
    "TypeEnum" text,
    "Subject" text,
    "Body" text,
    "Inactive" boolean,
    "TemplateName" text
);

CREATE TABLE "Employee" (
    "EmployeeId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "UserName" text
);

CREATE TABLE "EmployeeAssignStore" (
    "EmployeeAssignStoreId" bigserial PRIMARY KEY,
    "InvGroupId" bigint,
    "EmployeeId" bigint
);

CREATE TABLE "FillRequest" (
    "FillRequestId" bigserial PRIMARY KEY,
    "Id" bigint,
    "ProductId" bigint,
    "PurchaseOrderDetailId" bigint,
    "IsProcessed" boolean,
    "UOMQtyRequested" numeric(19,4),
    "QtyRequested" numeric(19,4)
);

CREATE TABLE "FillRequestSo" (
    "FillRequestSoId" bigserial PRIMARY KEY,
    "Id" bigint,
    "PurchaseOrderDetailId" bigint,
    "IsProcessed" boolean,
    "UOMQtyRequested" numeric(19,4),
    "QtyRequested" numeric(19,4),
    "CompanyCode" text,
    "ProductId" bigint,
    "TransactionId" bigint
);

CREATE TABLE "InvGroup" (
    "InvGroupId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "LabelName" text,
    "DisplayName" text,
    "StoreAbvName" text,
    "State" text,
    "Zip" text,
    "Address1" text,
    "Address2" text,
    "City" text
);

CREATE TABLE "InvGroupCategoryTaxRule" (
    "InvGroupCategoryTaxRuleId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "InvGroupId" bigint,
    "Id" bigint,
    "CategoryCode" text,
    "IsFarmRule" boolean
);

CREATE TABLE "InvStoreQty" (
    "InvStoreQtyId" numeric(19,4) PRIMARY KEY,
    "ProductId" bigint,
    "InvGroupId" bigint,
    "SkuExtended" text,
    "Id" bigint,
    "CompanyCode" text,
    "OnOrderQty" numeric(19,4),
    "UOMOnOrderQty" numeric(19,4),
    "StorePrice" numeric(19,4),
    "UseStorePrice" boolean,
    "Min" numeric(19,4),
    "Max" numeric(19,4),
    "UOMStoreQty" numeric(19,4),
    "StoreQuantity" numeric(19,4),
    "BinInfo" text,
    "UomBaseProductId" bigint,
    "UOMAllocatedForSOQty" numeric(19,4),
    "UOMInboundTransitQty" numeric(19,4),
    "AllocatedSalesOrderQty" numeric(19,4),
    "InboundTransitQty" numeric(19,4),
    "UOMQtyRequested" numeric(19,4),
    "QtyRequested" numeric(19,4),
    "IsOrderable" boolean,
    "UOMDefectiveQty" numeric(19,4),
    "DeffectiveQuantity" numeric(19,4),
    "IsUOM" boolean,
    "Key" text,
    "PONumber" text,
    "WebVariantId" bigint
);

CREATE TABLE "InvStoreQtyAudit" (
    "InvStoreQtyAuditId" bigserial PRIMARY KEY,
    "UOMInitialQty" numeric(19,4),
    "UOMQtyChanged" numeric(19,4),
    "UOMResultingQTY" text,
    "QtyTypeId" numeric(19,4),
    "CompanyCode" text,
    "InvStoreQtyId" bigint,
    "AverageCost" numeric(19,4),
    "QuantityChanged" numeric(19,4),
    "CatalogPrice" numeric(19,4),
    "POId" bigint,
    "SkuExtended" text,
    "Quantity" numeric(19,4),
    "ReceivingId" bigint,
    "TransactionId" bigint,
    "InvGroupId" bigint,
    "CreateDate" timestamp,
    "QuantityType" numeric(19,4),
    "TransferId" bigint,
    "ProductVendorId" bigint,
    "WorkOrderId" bigint,
    "InitialQty" numeric(19,4),
    "ResultingQty" numeric(19,4),
    "Increment" text
);

CREATE TABLE "Notification" (
    "NotificationId" bigserial PRIMARY KEY,
    "MarkedForDeletion" boolean,
    "ModifyDate" timestamp,
    "ReceivingInvGroupId" bigint,
    "ReceivingWorkstationId" bigint,
    "ReceivingUserId" bigint,
    "ForSpecificStore" boolean,
    "NotificationTitle" text,
    "NotificationBody" text,
    "TransferId" bigint,
    "AutoPrintDoc" boolean,
    "HasBeenRead" boolean,
    "ReceivingId" bigint,
    "SendingInvGroupName" text,
    "SendingEmployee" text,
    "ReceivingInvGroup" text,
    "ReceivingEmployee" text,
    "ForSpecificWorkstation" boolean,
    "ForSpecificUser" boolean,
    "Api2CartWebOrderId" bigint
);

CREATE TABLE "OTBPSDeptAllotment" (
    "OTBPSDeptAllotmentId" bigserial PRIMARY KEY
);

CREATE TABLE "OctopusInvGroupToLocationMap" (
    "OctopusInvGroupToLocationMapId" bigserial PRIMARY KEY,
    "InvGroupId" bigint,
    "Sku" text,
    "Title" text,
    "Size1" text,
    "Size2" text,
    "IsPrimaryVendor" boolean
);

CREATE TABLE "OpenToBuyPlan" (
    "OpenToBuyPlanId" bigserial PRIMARY KEY
);

CREATE TABLE "OpenToBuyPlanShard" (
    "OpenToBuyPlanShardId" bigserial PRIMARY KEY,
    "IsNew" boolean,
    "Id" bigint,
    "Month" integer,
    "Year" integer,
    "PlannedSales" numeric(19,4),
    "PlannedMarkdowns" text,
    "PlannedBegInv" text,
    "PlannedEndInv" text,
    "OTBDollars" text,
    "DepartmentAllotments" text
);

CREATE TABLE "OrderStatus" (
    "OrderStatusId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Inactive" boolean,
    "StatusName" text,
    "Id" bigint
);

CREATE TABLE "OrderType" (
    "OrderTypeId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Inactive" boolean,
    "Description" text,
    "Id" bigint
);

CREATE TABLE "POInvoice" (
    "POInvoiceId" bigserial PRIMARY KEY,
    "PurchaseOrderId" bigint
);

CREATE TABLE "PivotDrillDown" (
    "PivotDrillDownId" bigserial PRIMARY KEY
);

CREATE TABLE "PoleDisplayInactiveImage" (
    "PoleDisplayInactiveImageId" bigserial PRIMARY KEY,
    "CompanyCode" text
);

CREATE TABLE "PriceLevelFormula" (
    "PriceLevelFormulaId" bigserial PRIMARY KEY,
    "ProductId" bigint,
    "PriceLevel" numeric(19,4),
    "BaseFieldEnum" text,
    "Round" boolean,
    "RoundToNearest" numeric(19,4),
    "PercentModifier" text,
    "OperatorEnum" text,
    "InvGroupId" bigint
);

CREATE TABLE "PriceLevelLabel" (
    "PriceLevelLabelId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "PL1Label" text,
    "PL2Label" text,
    "PL3Label" text,
    "PL4Label" text,
    "PL5Label" text
);

CREATE TABLE "PrinterLayout" (
    "PrinterLayoutId" bigserial PRIMARY KEY,
    "ReportDefinitionId" bigint,
    "Id" bigint,
    "Name" text,
    "PrinterTypeId" bigint,
    "IsEnabled" boolean,
    "ShowSkuExt" boolean,
    "ShowDesc" boolean,
    "ShowDesc2" boolean,
    "ShowDesc3" boolean,
    "ShowDesc4" boolean,
    "ShowSize1" boolean,
    "ShowSize2" boolean,
    "ShowColor" boolean,
    "ShowPoNotes1" boolean,
    "ShowPoNotes2" boolean,
    "IsUserLayout" boolean
);

CREATE TABLE "PrinterType" (
    "PrinterTypeId" bigserial PRIMARY KEY,
    "Id" bigint,
    "TypeName" text
);

CREATE TABLE "Product" (
    "ProductId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Id" bigint,
    "LabelLayoutId" bigint,
    "Sku" text,
    "SkuExtended" text,
    "Inactive" boolean,
    "IsUOM" boolean,
    "PrimaryImageUrl" text,
    "AverageCost" numeric(19,4),
    "Price" numeric(19,4),
    "Description" text,
    "LastCost" numeric(19,4),
    "Size1Description" text,
    "Size1" text,
    "Size2Description" text,
    "Size2" text,
    "Msrp" numeric(19,4),
    "MinAdvertisedPrice" numeric(19,4),
    "Description2" text,
    "Description3" text,
    "Description4" text,
    "UDF1" text,
    "UDF2" text,
    "UDF3" text,
    "UDF4" text,
    "UDF5" text,
    "UDF6" text,
    "WholesalePrice" numeric(19,4),
    "PreferredMargin" numeric(19,4),
    "WeightUnit" text,
    "IsAgeRestricted" boolean,
    "MinAgeRestriction" text,
    "SupplementalTaxRequired" boolean,
    "DefaultMin" numeric(19,4),
    "DefaultMax" numeric(19,4),
    "Notes" text,
    "NotesInternal" text,
    "SpiffAmount" numeric(19,4),
    "IsCaseProduct" boolean,
    "MfgPartNum" text,
    "UomBaseProductId" bigint,
    "Key" text,
    "InvStoreQtyId" numeric(19,4),
    "EnforceSN" boolean,
    "PrimaryVendorId" bigint,
    "PrimaryVendorCost" numeric(19,4),
    "PrimaryVendor" text,
    "PrimaryVendorItemNum" text,
    "PrimaryVendorAbvName" text,
    "TransferDetailId" bigint,
    "Quantity" numeric(19,4),
    "PrintLabels" boolean,
    "UserVisible" boolean,
    "DepartmentCode" text,
    "CategoryCode" text,
    "SubCategoryCode" text,
    "SoldAs" text,
    "SkuGenerationType" integer,
    "ProductStatusId" bigint,
    "NonReturnable" boolean,
    "Nondiscount" boolean,
    "NonCommission" boolean,
    "ModifiedBy" text,
    "CreatedBy" text,
    "BrandId" bigint,
    "ApplyRestockingFee" boolean,
    "AllowPriceLevels" boolean,
    "AllowPriceChange" boolean,
    "DefaultReturnType" integer,
    "InitialPrice" numeric(19,4),
    "IsFood" boolean,
    "IsNonInventory" boolean,
    "IsTaxable" boolean,
    "IsTobacco" boolean,
    "IsWebFeatured" boolean,
    "IsWebItem" boolean,
    "IsWebPublished" boolean,
    "ItemDimensions" text,
    "LastPrice" numeric(19,4),
    "Margin" numeric(19,4),
    "MarkupCost" numeric(19,4),
    "MarkupCostMaintain" numeric(19,4),
    "MarkupCostPercent" numeric(19,4),
    "UDF7" text,
    "UDF8" text,
    "ProductStatusName" text,
    "IsFlashItem" boolean,
    "ItemWeight" numeric(19,4),
    "IsVariablePrice" boolean,
    "VariableMinPrice" numeric(19,4),
    "VariableMaxPrice" numeric(19,4),
    "IsStyleItem" boolean,
    "EnableSN" boolean,
    "IsArPayment" boolean,
    "IsLabor" boolean,
    "UseAltTaxRate" boolean,
    "PromoTag" text,
    "WebVariantGUID" text,
    "WebVariantId" bigint,
    "MapNewExisting" text,
    "CreateDate" timestamp,
    "Title" text,
    "Variants" text,
    "DepartmentId" bigint,
    "CategoryId" bigint,
    "SubCategoryId" bigint,
    "ProductTypeId" bigint
);

CREATE TABLE "ProductAttribute" (
    "ProductAttributeId" bigserial PRIMARY KEY
);

CREATE TABLE "ProductAttributeCombination" (
    "ProductAttributeCombinationId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Sku" text
);

CREATE TABLE "ProductBarcode" (
    "ProductBarcodeId" bigserial PRIMARY KEY,
    "ProductId" bigint,
    "Barcode" text,
    "Id" bigint
);

CREATE TABLE "ProductCostChangeAudit" (
    "ProductCostChangeAuditId" bigserial PRIMARY KEY,
    "ProductVendorId" bigint,
    "ReceivingDocId" bigint
);

CREATE TABLE "ProductImage" (
    "ProductImageId" bigserial PRIMARY KEY,
    "ProductId" bigint,
    "ImageUrl" text,
    "Inactive" boolean,
    "Name" text,
    "S3Key" text,
    "CreatedBy" text,
    "Caption" text,
    "Id" bigint
);

CREATE TABLE "ProductStatus" (
    "ProductStatusId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Name" text,
    "Id" bigint
);

CREATE TABLE "ProductType" (
    "ProductTypeId" bigserial PRIMARY KEY
);

CREATE TABLE "ProductVendor" (
    "ProductVendorId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "VendorId" bigint,
    "Inactive" boolean,
    "ProductId" bigint,
    "Cost" numeric(19,4),
    "IsPrimaryVendor" boolean,
    "VendorStyleGroup" text,
    "Id" bigint,
    "ByPalletOnly" boolean,
    "PalletPrice" numeric(19,4),
    "PalletUnit" text,
    "VendorUPC" text
);

CREATE TABLE "PromoTags" (
    "PromoTagsId" bigserial PRIMARY KEY,
    "Id" bigint
);

CREATE TABLE "PurchaseOrder" (
    "PurchaseOrderId" bigserial PRIMARY KEY,
    "Id" bigint,
    "CompanyCode" text,
    "VendorId" bigint,
    "DestinationInvGroupId" bigint,
    "OrderStatusId" bigint,
    "IsAutoGenerated" boolean,
    "IsLocked" boolean,
    "LockedByWorkstationId" bigint,
    "LockedByEmployeeId" bigint,
    "LockedByEmployee" text,
    "LockedByWorkstation" text,
    "CancelledDate" timestamp,
    "DestinationInvGroup" text,
    "CreatingWorkstation" text,
    "PONumber" text,
    "SalesOrderNumber" text,
    "OrderTotal" numeric(19,4),
    "CreatingWorkstationId" bigint,
    "InternalNotes" text,
    "OrderDate" timestamp,
    "OrderTypeId" bigint,
    "CancelAfterDate" timestamp,
    "ShipByDate" timestamp,
    "Terms" text,
    "BillToInvGroupId" bigint,
    "CreatedBy" text,
    "ShippedOn" timestamp,
    "ShipToWarehouse" text,
    "WarehouseInvGroup" text,
    "BillToInvGroup" text,
    "LockedTimeStamp" text,
    "ConfirmationNumber" integer,
    "PrintedDate" timestamp,
    "POCreatedBy" text,
    "ReferenceNumber" text,
    "SeasonCode" text,
    "IsPaid" boolean
);

CREATE TABLE "PurchaseOrderDetail" (
    "PurchaseOrderDetailId" bigserial PRIMARY KEY,
    "OrderQuantity" numeric(19,4),
    "UOMOrderQuantity" numeric(19,4),
    "ProductVendorId" bigint,
    "UnitCost" numeric(19,4),
    "SkuExtended" text,
    "Description" text,
    "TotalLineCost" numeric(19,4),
    "Notes1" text,
    "Notes2" text,
    "Id" bigint,
    "ItemNotes" text,
    "PONumber" text,
    "ProductId" bigint,
    "QtyRequested" numeric(19,4),
    "QtyToOrder" numeric(19,4),
    "VendorId" bigint,
    "Key" text,
    "ExtCost" numeric(19,4),
    "VendorName" text,
    "WorkstationId" bigint,
    "PurchaseOrderId" bigint
);

CREATE TABLE "QBCredential" (
    "QBCredentialId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "LastSyncInvoiceTime" timestamp,
    "ItemId" bigint,
    "ReceivingItemId" bigint,
    "DiscountId" bigint,
    "TaxId" bigint,
    "DepositId" bigint,
    "RedirectUrl" text,
    "LastSyncArTime" timestamp,
    "LastSyncBillTime" timestamp,
    "LastPaymentTime" timestamp,
    "LastBillPaymentTime" timestamp,
    "ReceivingLink" text,
    "BillSyncInvoiceNumAsRefNum" text,
    "CogsAccountId" bigint,
    "InventoryAssetAccountId" bigint,
    "SubTotalAccountId" bigint,
    "TaxCollectedAccountId" bigint,
    "MerchandiseSalesAccountId" bigint,
    "TendersAccountId" bigint,
    "TenderCounterAccountId" bigint,
    "CashCreditAccountId" bigint
);

CREATE TABLE "QB_AccountMaster" (
    "QB_AccountMasterId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "QuickBookId" bigint,
    "Name" text,
    "AccountType" integer,
    "AccountSubType" integer,
    "Active" boolean,
    "PkId" bigint
);

CREATE TABLE "QB_CustomerMaster" (
    "QB_CustomerMasterId" bigserial PRIMARY KEY,
    "QuickBookId" bigint,
    "ModifyDate" timestamp,
    "CustomerCode" text,
    "CustomerId" bigint,
    "Phone" text,
    "Email" text,
    "PrimaryZip" text,
    "FirstName" text,
    "LastName" text,
    "CustomerQbDisplayName" text,
    "Title" text,
    "GivenName" text,
    "FamilyName" text,
    "Suffix" text,
    "CompanyName" text,
    "DisplayName" text,
    "Mobile" text,
    "PrimaryPhone" text,
    "PrimaryEmailAddr" text,
    "Line1" text,
    "Line2" text,
    "City" text,
    "Country" text,
    "PostalCode" text,
    "Balance" numeric(19,4),
    "Active" boolean,
    "Other" text,
    "RtCustomerCode" text
);

CREATE TABLE "QB_Payment" (
    "QB_PaymentId" bigserial PRIMARY KEY,
    "Balance" numeric(19,4),
    "CreateTime" timestamp,
    "CustomerId" bigint,
    "DocNumber" text,
    "DueDate" timestamp,
    "LastUpdatedTime" timestamp,
    "QuickBooksId" bigint,
    "SyncToken" text,
    "TotalAmt" numeric(19,4),
    "TxnDate" timestamp,
    "Memo" text,
    "RtProcessed" boolean
);

CREATE TABLE "QB_SyncHistory" (
    "QB_SyncHistoryId" bigserial PRIMARY KEY,
    "Type" text,
    "PkId" bigint,
    "TxnID" bigint,
    "SyncToken" text,
    "SyncAmount" numeric(19,4),
    "StoreName" text,
    "CustomerName" text,
    "VendorName" text,
    "DocNumber" text,
    "SyncDate" timestamp,
    "Operation" text,
    "Date" timestamp,
    "Error" text
);

CREATE TABLE "QB_UnPaidInvoice" (
    "QB_UnPaidInvoiceId" bigserial PRIMARY KEY,
    "Balance" numeric(19,4),
    "CreateTime" timestamp,
    "CustomerID" bigint,
    "DocNumber" text,
    "DueDate" timestamp,
    "LastUpdatedTime" timestamp,
    "QuickBookId" bigint,
    "SyncToken" text,
    "TotalAmt" numeric(19,4),
    "TxnDate" timestamp,
    "Name" text,
    "ChildNodes" text,
    "Key" text
);

CREATE TABLE "QB_VendorMaster" (
    "QB_VendorMasterId" bigserial PRIMARY KEY,
    "Active" boolean,
    "Title" text,
    "GivenName" text,
    "FamilyName" text,
    "Suffix" text,
    "CompanyName" text,
    "DisplayName" text,
    "Mobile" text,
    "PrimaryPhone" text,
    "PrimaryEmailAddr" text,
    "Line1" text,
    "Line2" text,
    "City" text,
    "Country" text,
    "PostalCode" text,
    "VendorId" bigint,
    "CreateDate" timestamp
);

CREATE TABLE "QbExportAccount" (
    "QbExportAccountId" bigserial PRIMARY KEY,
    "RtAccountName" text
);

CREATE TABLE "QbExportHistory" (
    "QbExportHistoryId" bigserial PRIMARY KEY
);

CREATE TABLE "QbExportInvGroup" (
    "QbExportInvGroupId" bigserial PRIMARY KEY
);

CREATE TABLE "ReceiptTender" (
    "ReceiptTenderId" bigserial PRIMARY KEY,
    "TransactionId" bigint
);

CREATE TABLE "Receiving" (
    "ReceivingId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "POId" bigint,
    "InvGroupId" bigint,
    "Id" bigint,
    "ReceivingNum" integer,
    "InvoiceNum" text,
    "InvoiceNumModifyDate" timestamp,
    "TotalFreight" numeric(19,4),
    "DiscountAmount" numeric(19,4),
    "TotalCost" numeric(19,4),
    "PurchaseOrderId" bigint
);

CREATE TABLE "ReceivingDetail" (
    "ReceivingDetailId" bigserial PRIMARY KEY,
    "Description" text,
    "Notes" text,
    "FreightSpreadAmount" numeric(19,4),
    "DiscountSpreadAmount" numeric(19,4),
    "Cost" numeric(19,4),
    "ProductVendorId" bigint,
    "UOMQuantity" numeric(19,4),
    "UOMPreviousOnHand" numeric(19,4),
    "Id" bigint,
    "PreviousOnHand" numeric(19,4),
    "Quantity" numeric(19,4),
    "InvGroupId" bigint,
    "PurchaseOrderDetailId" bigint,
    "ReceivingId" bigint
);

CREATE TABLE "ReceivingPayment" (
    "ReceivingPaymentId" bigserial PRIMARY KEY,
    "ReceivingId" bigint,
    "PaymentType" integer,
    "Amount" numeric(19,4),
    "PaymentTimeStamp" timestamp,
    "QbProcessed" boolean
);

CREATE TABLE "ReportDefinition" (
    "ReportDefinitionId" bigserial PRIMARY KEY,
    "ReportId" bigint,
    "ReportName" text,
    "ReportLayout" text,
    "ObjectDataSource" text,
    "IsCustomReport" boolean
);

CREATE TABLE "ReturnType" (
    "ReturnTypeId" bigserial PRIMARY KEY
);

CREATE TABLE "SO_CustomerInfoConfig" (
    "SO_CustomerInfoConfigId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "ColARow1Label" text,
    "ColBRow1Label" text,
    "ColCRow1Label" text,
    "ColARow2Label" text,
    "ColBRow2Label" text,
    "ColCRow2Label" text,
    "ColARow1Value" text,
    "ColBRow1Value" text,
    "ColCRow1Value" text,
    "ColARow2Value" text,
    "ColBRow2Value" text,
    "ColCRow2Value" text
);

CREATE TABLE "SalesArchive" (
    "SalesArchiveId" bigserial PRIMARY KEY,
    "StoreName" text,
    "StoreNumber" integer,
    "ReceiptNum" integer,
    "CustomerId" bigint,
    "CustomerFirstName" text,
    "CustomerLastName" text,
    "CustomerFullName" text,
    "Sku" text,
    "SkuExtended" text,
    "Description" text,
    "Cost" numeric(19,4),
    "Price" numeric(19,4),
    "DiscountApplied" text,
    "PriceAfterDiscount" numeric(19,4),
    "Tax" numeric(19,4),
    "Quantity" numeric(19,4),
    "Notes" text,
    "InternalNotes" text,
    "TransactionDate" timestamp,
    "IsTaxable" boolean,
    "IsWholesale" boolean,
    "Cashier" text,
    "Udf1" text,
    "Udf2" text,
    "Udf3" text,
    "Udf4" text,
    "Udf5" text,
    "Udf6" text,
    "Supplier" text,
    "ReturnReason" text
);

CREATE TABLE "SecurityGroup" (
    "SecurityGroupId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Id" bigint,
    "Inactive" boolean,
    "MaxDiscPerc" numeric(19,4),
    "GroupName" text,
    "Priority" text,
    "SalesAfterLogin" text,
    "MaxReturnValue" numeric(19,4),
    "PiOnly" boolean
);

CREATE TABLE "SecurityGroupPermission" (
    "SecurityGroupPermissionId" bigserial PRIMARY KEY,
    "Id" bigint,
    "SecurityGroupId" bigint,
    "AppPermissionId" bigint
);

CREATE TABLE "SerialNumber" (
    "SerialNumberId" bigserial PRIMARY KEY,
    "IsLostItem" boolean,
    "InvGroupId" bigint
);

CREATE TABLE "ServicedItem" (
    "ServicedItemId" bigserial PRIMARY KEY
);

CREATE TABLE "ShippingMethod" (
    "ShippingMethodId" bigserial PRIMARY KEY,
    "Name" text,
    "Id" bigint
);

CREATE TABLE "ShopifyAdminAccount" (
    "ShopifyAdminAccountId" bigserial PRIMARY KEY,
    "Id" bigint,
    "AdminApiAccessToken" text
);

CREATE TABLE "ShopifyStore" (
    "ShopifyStoreId" bigserial PRIMARY KEY,
    "ShopifyAdminAccount" text
);

CREATE TABLE "ShopifyVariant" (
    "ShopifyVariantId" bigserial PRIMARY KEY,
    "Sku" text,
    "Title" text,
    "RTShopifyStoreFKId" bigint,
    "RTProductFKId" bigint,
    "ShopifyProductId" bigint,
    "RTShopifyProductFKId" bigint,
    "RTShopifyInventoryItemFKId" bigint,
    "Barcode" text,
    "Taxable" boolean,
    "Tracked" text,
    "ShopifyInventoryItemId" bigint
);

CREATE TABLE "SizeTemplate" (
    "SizeTemplateId" bigserial PRIMARY KEY,
    "CompanyCode" text
);

CREATE TABLE "SizeTemplateItem" (
    "SizeTemplateItemId" bigserial PRIMARY KEY,
    "SizeTemplateId" bigint
);

CREATE TABLE "SpeedMenu" (
    "SpeedMenuId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "DisplayName" text,
    "Id" bigint,
    "PageName" text,
    "Cols" text,
    "Rows" text,
    "PageItems" text,
    "MarkedForDeletion" boolean,
    "Inactive" boolean
);

CREATE TABLE "SpeedMenuPageItem" (
    "SpeedMenuPageItemId" bigserial PRIMARY KEY,
    "Visible" boolean,
    "IsNew" boolean,
    "ProductId" bigint,
    "ColorARGB" text,
    "ShowImage" boolean,
    "ShowSize" boolean,
    "VisibleOnMenu" text,
    "Id" bigint,
    "MarkedForDeletion" text,
    "FontColorARGB" text,
    "TileSize" text,
    "Index" integer,
    "ShowColor" boolean,
    "ShowPrice" boolean,
    "ShowSKU" text,
    "Description" text,
    "FormattedSize" text,
    "Price" numeric(19,4),
    "SkuExtended" text,
    "ImageUrl" text,
    "ItemIndex" integer
);

CREATE TABLE "StoreCreditAudit" (
    "StoreCreditAuditId" bigserial PRIMARY KEY,
    "OldValue" numeric(19,4),
    "Amount" numeric(19,4),
    "Increment" text,
    "TimeStamp" timestamp,
    "CreatedBy" text,
    "ChangeType" text
);

CREATE TABLE "SubCategory" (
    "SubCategoryId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Id" bigint,
    "Inactive" boolean
);

CREATE TABLE "TaxRate" (
    "TaxRateId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "State" text,
    "ZipCode" text,
    "Id" bigint,
    "StateRate" numeric(19,4),
    "TaxRegionName" text,
    "RiskLevel" integer,
    "EstimatedSpecialRate" numeric(19,4),
    "EstimatedCountyRate" numeric(19,4),
    "EstimatedCityRate" numeric(19,4),
    "EstimatedCombinedRate" numeric(19,4),
    "FoodTax" numeric(19,4),
    "TobaccoTax" numeric(19,4),
    "SupplementalTax" numeric(19,4),
    "WholesaleTaxRate" numeric(19,4),
    "VATRate" numeric(19,4),
    "AltTaxRate" numeric(19,4),
    "ShowInTaxSelection" boolean,
    "TaxSelectionName" text
);

CREATE TABLE "Timecard" (
    "TimecardId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "InvGroupId" bigint,
    "ClockInDateTime" timestamp
);

CREATE TABLE "Transaction" (
    "TransactionId" bigserial PRIMARY KEY,
    "Id" bigint,
    "IsVoided" boolean,
    "TransactionNumber" text,
    "WorkstationId" bigint,
    "CashierEmployee" text,
    "EndDate" timestamp,
    "TransactionTypeId" bigint,
    "Subtotal" numeric(19,4),
    "Total" numeric(19,4),
    "TotalDiscounts" text,
    "TotalPayments" text,
    "Taxes" text,
    "VoidedBy" text,
    "VoidedDate" timestamp,
    "VoidedReason" text,
    "CustomerCode" text,
    "IsTaxExempt" boolean,
    "InvGroupId" bigint,
    "CustomerId" bigint,
    "CashierId" bigint
);

CREATE TABLE "TransactionAddress" (
    "TransactionAddressId" bigserial PRIMARY KEY,
    "IsBillAddress" boolean,
    "IsShipAddress" boolean,
    "Address1" text,
    "Address2" text,
    "City" text,
    "State" text,
    "Zip" text,
    "RecipientName" text,
    "CustomerCompanyName" text
);

CREATE TABLE "TransactionCommission" (
    "TransactionCommissionId" bigserial PRIMARY KEY,
    "TransactionDetailId" bigint,
    "CustomerId" bigint,
    "CustomerFirstName" text,
    "CustomerLastName" text,
    "CustomerEmailPrimary" text
);

CREATE TABLE "TransactionDetail" (
    "TransactionDetailId" bigserial PRIMARY KEY,
    "TaxRateId" bigint,
    "CompanyCode" text,
    "WorkstationId" bigint,
    "LineItemCustomerCode" text,
    "UnitPrice" numeric(19,4),
    "Notes" text,
    "OrigPrice" numeric(19,4),
    "PrimaryVendor" text,
    "Tax" numeric(19,4),
    "StateTaxRate" numeric(19,4),
    "CountyTaxRate" numeric(19,4),
    "AltTaxRate" numeric(19,4),
    "DiscountAmount" numeric(19,4),
    "IsSpecialOrder" boolean,
    "Id" bigint,
    "UOMQty" numeric(19,4),
    "TransactionId" bigint,
    "InvGroupId" bigint,
    "ProductId" bigint,
    "IsPriceLevelUsed" boolean,
    "IsReturned" boolean,
    "IsFlashItem" boolean,
    "ManagerOverrideId" bigint,
    "ManualPriceChange" numeric(19,4),
    "CustomerPriceBookUsed" numeric(19,4),
    "Quantity" numeric(19,4),
    "DiscountReason" text,
    "DiscPerc" numeric(19,4),
    "TotalLineItemPrice" numeric(19,4),
    "TobaccoTaxRate" numeric(19,4),
    "SupplementalTaxRate" numeric(19,4),
    "RecordedTaxRate" numeric(19,4),
    "UOMUsed" text,
    "VariablePriceUsed" numeric(19,4),
    "Cost" numeric(19,4),
    "BundleId" bigint,
    "BundleGUID" uuid,
    "SpiffAmount" numeric(19,4),
    "FlashBarcode" text,
    "FlashDepartment" text,
    "FlashDescription" text,
    "FlashPrice" numeric(19,4),
    "FlashIsNonCommission" numeric(19,4),
    "FlashIsNonReturnable" text,
    "FlashSize1" text,
    "FlashSize2" text,
    "FlashColor" text,
    "FlashVendorId" bigint,
    "FlashIsTaxable" text,
    "CityTaxRate" numeric(19,4),
    "SpecialTaxRate" numeric(19,4),
    "FoodTaxRate" numeric(19,4),
    "WholesaleTaxRate" numeric(19,4),
    "IsGiftItem" boolean,
    "PromotionId" bigint,
    "CouponId" bigint,
    "SerialNumberId" bigint
);

CREATE TABLE "TransactionShippingDetail" (
    "TransactionShippingDetailId" bigserial PRIMARY KEY,
    "TransactionId" bigint
);

CREATE TABLE "TransactionType" (
    "TransactionTypeId" bigserial PRIMARY KEY,
    "ReceiptTitleText" text,
    "Id" bigint
);

CREATE TABLE "Transfer" (
    "TransferId" bigserial PRIMARY KEY,
    "DestinationInvGroupName" text,
    "FreightCost" numeric(19,4),
    "OrderCost" numeric(19,4),
    "TotalCosts" numeric(19,4),
    "TransferDateTime" timestamp,
    "TransferTypeId" bigint,
    "Id" bigint,
    "SourceInvGroupId" bigint,
    "DestinationInvGroupId" bigint,
    "IsRequested" boolean,
    "IsShipped" boolean,
    "ShipUser" text,
    "ShipTimeStamp" timestamp,
    "TransferNum" integer,
    "Notes" text
);

CREATE TABLE "TransferDetail" (
    "TransferDetailId" bigserial PRIMARY KEY,
    "UOMQtyRequested" numeric(19,4),
    "QtyRequested" numeric(19,4),
    "Id" bigint,
    "ProductId" bigint,
    "FillRequestIds" text,
    "TransferQuantity" numeric(19,4),
    "UOMTransferQty" numeric(19,4),
    "QtyShipped" numeric(19,4),
    "UnitCost" numeric(19,4),
    "UOMQtyShipped" numeric(19,4),
    "TransferId" bigint
);

CREATE TABLE "United_State" (
    "United_StateId" bigserial PRIMARY KEY,
    "Abbreviation" text,
    "Name" text
);

CREATE TABLE "Vendor" (
    "VendorId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Inactive" boolean,
    "Name" text,
    "Id" bigint,
    "Title" text,
    "GivenName" text,
    "FamilyName" text,
    "Suffix" text,
    "CompanyName" text,
    "DisplayName" text,
    "Mobile" text,
    "PrimaryPhone" text,
    "PrimaryEmailAddr" text,
    "BillAddr" text,
    "Active" boolean,
    "Address1" text,
    "Address2" text,
    "City" text,
    "State" text,
    "Zip" text,
    "Phone" text,
    "Email" text,
    "ContactName" text
);

CREATE TABLE "WebStoreProvider" (
    "WebStoreProviderId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "Name" text,
    "NotifyInvGroupId" bigint,
    "NotifyWorkstationId" bigint,
    "NotifyEmployeeId" bigint,
    "AccessId" bigint,
    "MerchantId" bigint,
    "MinDateToSyncOrders" text,
    "Selected" boolean
);

CREATE TABLE "WorkOrder" (
    "WorkOrderId" bigserial PRIMARY KEY,
    "TransactionId" bigint,
    "ServicedItemId" bigint
);

CREATE TABLE "WorkOrderDetail" (
    "WorkOrderDetailId" bigserial PRIMARY KEY,
    "WorkOrderId" bigint
);

CREATE TABLE "WorkOrderImage" (
    "WorkOrderImageId" bigserial PRIMARY KEY
);

CREATE TABLE "WorkOrderPrintSetting" (
    "WorkOrderPrintSettingId" bigserial PRIMARY KEY,
    "ShowCustomerCompany" boolean,
    "ShowCustomerName" text,
    "ShowCustomerEmail" text,
    "ShowCustomerPhone" text,
    "ShowCustomerUDF1" boolean,
    "ShowCustomerUDF2" boolean,
    "ShowCustomerUDF3" boolean,
    "ShowCustomerUDF4" boolean,
    "ShowCustomerUDF5" boolean,
    "ShowCustomerUDF6" boolean,
    "ShowCustomerUDF7" boolean,
    "ShowCustomerUDF8" boolean
);

CREATE TABLE "Workstation" (
    "WorkstationId" bigserial PRIMARY KEY,
    "CompanyCode" text,
    "InvGroupId" bigint,
    "WorkstationName" text
);

CREATE TABLE "WorkstationPrinterLayout" (
    "WorkstationPrinterLayoutId" bigserial PRIMARY KEY,
    "PrinterLayoutId" bigint,
    "PrimaryKey" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procBeginQtyByDate" (
    "procBeginQtyByDateId" bigint PRIMARY KEY,
    "QtyStart" numeric(19,4)
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procCurrentYearSalesTotal" (
    "procCurrentYearSalesTotalId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procDashboardSalesMtd" (
    "procDashboardSalesMtdId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procDashboardSalesMtdLY" (
    "procDashboardSalesMtdLYId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procDashboardSalesQtd" (
    "procDashboardSalesQtdId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procDashboardSalesQtdLY" (
    "procDashboardSalesQtdLYId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procDashboardSalesTodayYest" (
    "procDashboardSalesTodayYestId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procDashboardSalesYtd" (
    "procDashboardSalesYtdId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procDashboardSalesYtdLY" (
    "procDashboardSalesYtdLYId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procDistinctDCSC" (
    "procDistinctDCSCId" bigint PRIMARY KEY,
    "DepartmentCode" text,
    "CategoryCode" text,
    "SubCategoryCode" text,
    "CombinationCode" text,
    "CombinationPath" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procGetGeneralLookup" (
    "procGetGeneralLookupId" bigint PRIMARY KEY,
    "PkId" bigint,
    "TypeEnum" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procGetNextAvailableSku" (
    "procGetNextAvailableSkuId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procGetTransferStyleItem" (
    "procGetTransferStyleItemId" bigint PRIMARY KEY,
    "ProductId" bigint,
    "SkuExtended" text,
    "ToStoreQty" numeric(19,4)
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procInvQtyAuditsByDept" (
    "procInvQtyAuditsByDeptId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procNextRMASequence" (
    "procNextRMASequenceId" bigint PRIMARY KEY,
    "NextId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procNextTransactionNumberGetAndIncrement" (
    "procNextTransactionNumberGetAndIncrementId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procNonUOMItemUOMQty" (
    "procNonUOMItemUOMQtyId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procProductLastRcvdFix" (
    "procProductLastRcvdFixId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procProductSalesByVendorInvGroupAndDate" (
    "procProductSalesByVendorInvGroupAndDateId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procQbUnsyncedAr" (
    "procQbUnsyncedArId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procRetailOrbitData" (
    "procRetailOrbitDataId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procRetailOrbitSalesByDateRange" (
    "procRetailOrbitSalesByDateRangeId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procSearchProducts" (
    "procSearchProductsId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procStoreSales" (
    "procStoreSalesId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procTopDepartmentsBySales" (
    "procTopDepartmentsBySalesId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procTopProductSales" (
    "procTopProductSalesId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procTotalProductQuantitiesSoldByDateRange" (
    "procTotalProductQuantitiesSoldByDateRangeId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procTotalSalesByDateRange" (
    "procTotalSalesByDateRangeId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procUOMItemNonUOMQty" (
    "procUOMItemNonUOMQtyId" bigint PRIMARY KEY
);

CREATE TABLE "qty" (
    "qtyId" bigserial PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewASPDNSF_AutoMapOrderItem" (
    "viewASPDNSF_AutoMapOrderItemId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewASPDNSF_OrderItemMapping" (
    "viewASPDNSF_OrderItemMappingId" bigint PRIMARY KEY,
    "Quantity" numeric(19,4),
    "ProductId" bigint,
    "OrderedProductPrice" numeric(19,4),
    "Key" text,
    "InvGroupId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewApi2Cart_AutoMapVariant" (
    "viewApi2Cart_AutoMapVariantId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewBrandProductRefCount" (
    "viewBrandProductRefCountId" bigint PRIMARY KEY,
    "ProductCount" integer
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewCommissionDetail" (
    "viewCommissionDetailId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewCompanyProductSearch" (
    "viewCompanyProductSearchId" bigint PRIMARY KEY,
    "ProductId" bigint,
    "IsVariablePrice" boolean,
    "VariableMinPrice" numeric(19,4),
    "Price" numeric(19,4),
    "Description" text,
    "IsUOM" boolean,
    "IsFood" boolean,
    "IsTobacco" boolean,
    "SupplementalTaxRequired" boolean,
    "UseAltTaxRate" boolean,
    "IsFlashItem" boolean,
    "AverageCost" numeric(19,4),
    "DepartmentCode" text,
    "CategoryCode" text,
    "IsTaxable" boolean,
    "Udf1" text,
    "Udf2" text,
    "Udf3" text,
    "Udf4" text,
    "Udf5" text,
    "Udf6" text,
    "Udf7" text,
    "Udf8" text,
    "PrimaryImageUrl" text,
    "PrimaryVendor" text,
    "VariableMaxPrice" numeric(19,4),
    "NonCommission" boolean,
    "IsAgeRestricted" boolean,
    "Sku" text,
    "SkuExtended" text,
    "Size1" text,
    "Size2" text,
    "PromoTag" text,
    "DeptLoyaltyMultiplier" numeric(19,4)
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewCustomerLite" (
    "viewCustomerLiteId" bigint PRIMARY KEY,
    "CustomerCode" text,
    "EmployeeId" bigint,
    "Key" text,
    "TotalMilliseconds" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewCustomerPriceBook" (
    "viewCustomerPriceBookId" bigint PRIMARY KEY,
    "CustomerCode" text,
    "ProductId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewCustomerPrimaryDetail" (
    "viewCustomerPrimaryDetailId" bigint PRIMARY KEY,
    "Inactive" boolean,
    "AREnabled" boolean,
    "CreateDate" timestamp,
    "FirstName" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewCustomerReportData" (
    "viewCustomerReportDataId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewDefectiveQtyByVendor" (
    "viewDefectiveQtyByVendorId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewEmployeePermissions" (
    "viewEmployeePermissionsId" bigint PRIMARY KEY,
    "PrimaryKey" text,
    "Display" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewInTransitQty" (
    "viewInTransitQtyId" bigint PRIMARY KEY,
    "TotalInTransitQty" numeric(19,4)
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewInvGroupCategoryTaxExemptions" (
    "viewInvGroupCategoryTaxExemptionsId" bigint PRIMARY KEY,
    "InvGroupId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewInvGroupDetails" (
    "viewInvGroupDetailsId" bigint PRIMARY KEY,
    "CompanyCode" text,
    "InvGroupId" bigint,
    "IsWebInventory" boolean
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewInvStoreQty" (
    "viewInvStoreQtyId" bigint PRIMARY KEY,
    "Sku" text,
    "ProductId" bigint,
    "InvGroupId" bigint,
    "CompanyCode" text,
    "SourceOnHandQty" numeric(19,4),
    "SourceInvGroupId" bigint,
    "QtyRequested" numeric(19,4),
    "QtyToTransfer" numeric(19,4),
    "IsUOM" boolean,
    "Id" bigint,
    "UOMStoreQty" numeric(19,4),
    "UOMOutboundTransitQty" numeric(19,4),
    "StoreQuantity" numeric(19,4),
    "OutboundTransitQty" numeric(19,4),
    "StoreName" text,
    "Min" numeric(19,4),
    "SkuExtended" text,
    "OnOrderQty" numeric(19,4),
    "StorePrice" numeric(19,4),
    "CatalogPrice" numeric(19,4),
    "LastCost" numeric(19,4),
    "MinAdvertisedPrice" numeric(19,4),
    "Size1" text,
    "Size1Description" text,
    "Size2" text,
    "Size2Description" text,
    "Description" text,
    "Description2" text,
    "Description3" text,
    "Description4" text,
    "Udf1" text,
    "Udf2" text,
    "Udf3" text,
    "Udf4" text,
    "Udf5" text,
    "Udf6" text,
    "Udf7" text,
    "Udf8" text,
    "AllocatedTransferQty" numeric(19,4),
    "AllocatedSalesOrderQty" numeric(19,4),
    "AllocatedLayawayQty" numeric(19,4),
    "AllocatedWebOrderQty" numeric(19,4)
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewInvStoreQtyAudits" (
    "viewInvStoreQtyAuditsId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewInvStoreQtyProductDetail" (
    "viewInvStoreQtyProductDetailId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewInventoryStockLevel" (
    "viewInventoryStockLevelId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewManageDefectiveItemInfo" (
    "viewManageDefectiveItemInfoId" bigint PRIMARY KEY,
    "InvGroupId" bigint,
    "DeffectiveQuantity" numeric(19,4)
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewOpenToBuy" (
    "viewOpenToBuyId" bigint PRIMARY KEY,
    "Pk" text,
    "Store" text,
    "TotalSales" numeric(19,4),
    "MonthString" text,
    "MonthNumeric" text,
    "YearNumeric" text,
    "OnHandQty" numeric(19,4),
    "OnHandCost" numeric(19,4),
    "OnHandRetail" numeric(19,4),
    "OnOrderQty" numeric(19,4),
    "OnOrderCost" numeric(19,4),
    "OnOrderRetail" numeric(19,4)
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewPOCountsToCombine" (
    "viewPOCountsToCombineId" bigint PRIMARY KEY,
    "DestinationInvGroupId" bigint,
    "VendorId" bigint,
    "PONumber" text,
    "Quantity" numeric(19,4),
    "POId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewPriceChangeAuditDetail" (
    "viewPriceChangeAuditDetailId" bigint PRIMARY KEY,
    "ProductId" bigint,
    "CreateDate" timestamp,
    "Id" bigint,
    "UomBaseProductId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewPrimaryVendorMismatch" (
    "viewPrimaryVendorMismatchId" bigint PRIMARY KEY,
    "IsPrimaryVendor" boolean,
    "PrimaryVendorMismatch" text,
    "ProductId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductBarcode" (
    "viewProductBarcodeId" bigint PRIMARY KEY,
    "ProductId" bigint,
    "Barcode" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductCatalog" (
    "viewProductCatalogId" bigint PRIMARY KEY,
    "ModifyDate" timestamp,
    "CompanyCode" text,
    "IsWebItem" boolean,
    "Sku" text,
    "SkuExtended" text,
    "Description" text,
    "Description2" text,
    "Description3" text,
    "Description4" text,
    "Size1" text,
    "Size2" text,
    "Color" text,
    "DepartmentCode" text,
    "CategoryCode" text,
    "SubCategoryCode" text,
    "PrimaryVendor" text,
    "Inactive" boolean,
    "IsFlashItem" boolean,
    "IsARPayment" boolean,
    "IsLabor" boolean,
    "Key" text,
    "Id" bigint,
    "Selected" boolean,
    "DisplayName" text,
    "Udf1" text,
    "Udf2" text,
    "Udf3" text,
    "Udf4" text,
    "Udf5" text,
    "Udf6" text,
    "Udf7" text,
    "Udf8" text,
    "VariableMinPrice" numeric(19,4),
    "VariableMaxPrice" numeric(19,4),
    "CatalogPrice" numeric(19,4),
    "EnforceSN" boolean,
    "NonReturnable" boolean,
    "NonCommission" boolean,
    "IsAgeRestricted" boolean,
    "IsTaxable" boolean,
    "IsTobacco" boolean,
    "Size1Description" text,
    "Size2Description" text,
    "ProductId" bigint,
    "AverageCost" numeric(19,4)
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductDefaultBarcode" (
    "viewProductDefaultBarcodeId" bigint PRIMARY KEY,
    "Barcode" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductListHO" (
    "viewProductListHOId" bigint PRIMARY KEY,
    "Inactive" boolean
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductListLite" (
    "viewProductListLiteId" bigint PRIMARY KEY,
    "Id" bigint,
    "CatalogPrice" numeric(19,4)
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductMinMax" (
    "viewProductMinMaxId" bigint PRIMARY KEY,
    "ModifyDate" timestamp,
    "Id" bigint,
    "Sku" text,
    "SkuExtended" text,
    "Description" text,
    "Size1" text,
    "Size2" text,
    "DefaultMin" numeric(19,4),
    "DefaultMax" numeric(19,4),
    "PrimaryVendor" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductMinimal" (
    "viewProductMinimalId" bigint PRIMARY KEY,
    "Sku" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductOnOrderQty" (
    "viewProductOnOrderQtyId" bigint PRIMARY KEY,
    "ProductId" bigint,
    "OnOrderQtyCalc" numeric(19,4)
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductPriceChange" (
    "viewProductPriceChangeId" bigint PRIMARY KEY,
    "ModifyDate" timestamp,
    "Inactive" boolean
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductQuickInfo" (
    "viewProductQuickInfoId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductSales" (
    "viewProductSalesId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductSkuExtendedList" (
    "viewProductSkuExtendedListId" bigint PRIMARY KEY,
    "SkuExtended" text,
    "Id" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductVendorFullDetail" (
    "viewProductVendorFullDetailId" bigint PRIMARY KEY,
    "ProductCompanyCode" text,
    "ProductId" bigint,
    "ProductVendorInactive" text,
    "ProductSkuExtended" text,
    "ProductIsNonInventory" text,
    "ProductDescription" text,
    "ProductVendorCost" numeric(19,4),
    "ProductVendorByPalletOnly" boolean,
    "ProductVendorQtyOnPallet" numeric(19,4),
    "ProductVendorPalletPrice" numeric(19,4),
    "ProductCatelogPrice" numeric(19,4),
    "AverageCost" numeric(19,4),
    "ProductVendorVendorItemNum" text,
    "ProductVendorId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductVendorQtyDetailsByInvGroup" (
    "viewProductVendorQtyDetailsByInvGroupId" bigint PRIMARY KEY,
    "InvGroupId" bigint,
    "VendorId" bigint,
    "ProductStatusId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductVendorQtySimple" (
    "viewProductVendorQtySimpleId" bigint PRIMARY KEY,
    "InvGroupId" bigint,
    "VendorId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductVendorSimple" (
    "viewProductVendorSimpleId" bigint PRIMARY KEY,
    "VendorId" bigint,
    "AllowOnNormPo" boolean,
    "ProductInactive" text,
    "ProductVendorInactive" text,
    "IsNonInventory" boolean,
    "ProductId" bigint,
    "SkuExtended" text,
    "ProductSkuExtended" text,
    "VendorName" text,
    "ProductVendorCost" numeric(19,4),
    "ProductSku" text,
    "ProductDescription" text,
    "AverageCost" numeric(19,4),
    "CatalogPrice" numeric(19,4),
    "ProductSize1" text,
    "ProductSize2" text,
    "ProductColor" text,
    "ProductDeptCode" text,
    "ProductCatCode" text,
    "ProductSubCatCode" text,
    "Sku" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductsForBELRELIO" (
    "viewProductsForBELRELIOId" bigint PRIMARY KEY,
    "Sku" text,
    "SkuExtended" text,
    "Id" bigint,
    "Description" text,
    "Size1" text,
    "Size2" text,
    "CompanyQuantity" numeric(19,4),
    "CreateDate" timestamp,
    "Price" numeric(19,4),
    "AverageCost" numeric(19,4),
    "LastCost" numeric(19,4),
    "LastPrice" numeric(19,4),
    "PrimaryVendorId" bigint,
    "PrimaryVendor" text,
    "PrimaryVendorItemNum" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewProductsForTransfer" (
    "viewProductsForTransferId" bigint PRIMARY KEY,
    "Id" bigint,
    "ProductId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewPurchaseOrder" (
    "viewPurchaseOrderId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewPurchaseOrdersFullDetail" (
    "viewPurchaseOrdersFullDetailId" bigint PRIMARY KEY,
    "CompanyCode" text,
    "POOrderStatus" integer,
    "PODestInvGroupId" bigint,
    "POCreatingInvGroupId" bigint,
    "POBillToInvGroupId" bigint,
    "POCreatingWorkstationId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewQbExportSet" (
    "viewQbExportSetId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewQuickBooksCustomerAr" (
    "viewQuickBooksCustomerArId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewQuickBooksCustomerArSalesOrder" (
    "viewQuickBooksCustomerArSalesOrderId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewQuickBooksReceiving" (
    "viewQuickBooksReceivingId" bigint PRIMARY KEY,
    "Id" bigint,
    "TotalCost" numeric(19,4),
    "StoreName" text,
    "ReceivingNum" integer,
    "ReceiveDateTime" timestamp
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewQuickBooksStoreDailySummary" (
    "viewQuickBooksStoreDailySummaryId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewRMADocsLite" (
    "viewRMADocsLiteId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewReceivingFullDetail" (
    "viewReceivingFullDetailId" bigint PRIMARY KEY,
    "CompanyName" text,
    "InvGroupId" bigint,
    "ReceivingId" bigint,
    "ReceiveDateTime" timestamp,
    "IsReversed" boolean,
    "SkuExtended" text,
    "ProductSkuExtended" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewRetailOrbitClassMapping" (
    "viewRetailOrbitClassMappingId" bigint PRIMARY KEY,
    "MappingId" bigint,
    "ClassId" bigint,
    "ClassCode" text,
    "ClassName" text,
    "DepartmentCode" text,
    "CategoryCode" text,
    "SubCategoryCode" text,
    "CombinedPath" text,
    "Id" bigint,
    "SubCatetgoryCode" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewSerialNumbersLite" (
    "viewSerialNumbersLiteId" bigint PRIMARY KEY,
    "SkuExtended" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewSimpleInvGroupQtyList" (
    "viewSimpleInvGroupQtyListId" bigint PRIMARY KEY,
    "InvGroupId" bigint,
    "ProductId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewStoreQtyAudit" (
    "viewStoreQtyAuditId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewStoreTransactionAmounts" (
    "viewStoreTransactionAmountsId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewTransactionDetailSpiff" (
    "viewTransactionDetailSpiffId" bigint PRIMARY KEY,
    "InvGroupId" bigint,
    "TransactionStartDate" timestamp,
    "TransactionEndDate" timestamp
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewTransactionFullDetail" (
    "viewTransactionFullDetailId" bigint PRIMARY KEY,
    "CompanyCode" text,
    "TransactionTypeId" bigint,
    "UOMUsed" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewTransferDefective" (
    "viewTransferDefectiveId" bigint PRIMARY KEY,
    "TransferDefectiveId" bigint,
    "DestinationInvGroup" text,
    "OriginatingInvGroup" text,
    "OriginatingName" text,
    "OriginatingPhone" text,
    "TotalQuantity" numeric(19,4),
    "SentBy" text,
    "ModifyDate" timestamp,
    "CreateDate" timestamp,
    "TransferDefectiveNumber" integer
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewTransferFullDetail" (
    "viewTransferFullDetailId" bigint PRIMARY KEY,
    "TransferId" bigint
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewTransferShipQty" (
    "viewTransferShipQtyId" bigint PRIMARY KEY,
    "SourceStoreName" text,
    "Size1" text,
    "Size2" text,
    "Description" text,
    "Sku" text,
    "SkuExtended" text,
    "DestinationStoreName" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewVendorLookup" (
    "viewVendorLookupId" bigint PRIMARY KEY,
    "Inactive" boolean,
    "Name" text
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewVendorProductCounts" (
    "viewVendorProductCountsId" bigint PRIMARY KEY
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewWODMinimal" (
    "viewWODMinimalId" bigint PRIMARY KEY,
    "WOStartDate" timestamp,
    "WorkOrderStatus" integer,
    "CustomerCode" text,
    "LineItemCustomerCode" text,
    "WorkOrderId" bigint,
    "WorkOrderNum" text,
    "WOCustomerName" text,
    "WOCustomerPhone" text,
    "WOCustomerEmail" text,
    "WOCustomerCompany" text,
    "WODueDate" timestamp,
    "WONotes" text,
    "Sku" text,
    "SkuExtended" text,
    "Description" text,
    "Size1" text,
    "Size2" text,
    "PrimaryVendor" text,
    "UnitPrice" numeric(19,4),
    "WODCreateDate" timestamp,
    "WODModifyDate" timestamp,
    "Notes" text,
    "Price" numeric(19,4),
    "DiscountAmount" numeric(19,4),
    "WODStatus" integer,
    "Technician" text,
    "LineItemCustomer" text,
    "LineItemCustomerPhone" text,
    "LineItemCustomerEmail" text,
    "ProductId" bigint,
    "Quantity" numeric(19,4)
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewWorkOrderFlattened" (
    "viewWorkOrderFlattenedId" bigint PRIMARY KEY,
    "WorkOrderStatus" integer,
    "WOCustomerFirstName" text,
    "WOCustomerLastName" text,
    "LineItemCustomerFirstName" text,
    "LineItemCustomerLastName" text,
    "WorkOrderTechId" bigint,
    "CreatedDate" timestamp,
    "WorkOrderNum" text,
    "Description" text,
    "Size1" text,
    "Size2" text,
    "Notes" text,
    "UnitPrice" numeric(19,4),
    "DiscountAmount" numeric(19,4)
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "viewWorkOrderLite" (
    "viewWorkOrderLiteId" bigint PRIMARY KEY,
    "CompanyCode" text
);
