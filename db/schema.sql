-- HeadOffice2_5 PostgreSQL schema: a table per entity (quoted as the entity class and its columns are spelt), a view per view* type, a function per proc* type.

-- Entity tables (models part): generated from the entity columns.
CREATE TABLE "ASPDNSF_Manufacturer" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Name" text,
    "ManufacturerGUID" uuid,
    "ManufacturerID" bigint,
    "SEName" text
);

CREATE TABLE "ASPDNSF_Order" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "TransactionId" bigint,
    "Email" text,
    "CustomerCode" bigint,
    "FirstName" text,
    "CustomerId" bigint,
    "Phone" text,
    "OrderGUID" uuid,
    "OrderSubtotal" numeric(19,4),
    "OrderTax" numeric(19,4),
    "OrderTotal" numeric(19,4),
    "BillingAddress1" text,
    "BillingAddress2" text,
    "BillingCity" text,
    "BillingState" text,
    "BillingZip" text,
    "BillingFirstName" text,
    "BillingCompany" text,
    "ShippingAddress1" text,
    "ShippingAddress2" text,
    "ShippingCity" text,
    "ShippingState" text,
    "ShippingZip" text,
    "ShippingFirstName" text,
    "ShippingCompany" text,
    "OrderShippingCosts" numeric(19,4),
    "OrderNumber" text
);

CREATE TABLE "ASPDNSF_OrderItem" (
    "Id" bigserial PRIMARY KEY,
    "ASPDNSF_OrderId" bigint,
    "OrderedProductSKU" text,
    "OrderedProductName" text,
    "OrderedProductPrice" numeric(19,4),
    "Quantity" integer,
    "ChosenColor" text,
    "ChosenSize" text,
    "WebProductId" bigint,
    "WebVariantId" bigint
);

CREATE TABLE "ASPDNSF_Product" (
    "Id" bigserial PRIMARY KEY,
    "WebProductId" text,
    "WebProductGUID" uuid,
    "WebName" text,
    "WebSku" text,
    "WebManufacturerId" bigint,
    "CompanyCode" bigint
);

CREATE TABLE "ASPDNSF_ShippingMethod" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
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
    "Id" bigserial PRIMARY KEY,
    "WebProductId" text,
    "WebVariantId" text,
    "WebVariantGUID" text,
    "CompanyCode" bigint,
    "ASPDNSF_ProductId" bigint,
    "ProductId" bigint,
    "Inactive" boolean NOT NULL DEFAULT false
);

CREATE TABLE "AWSS3" (
    "Id" bigserial PRIMARY KEY,
    "IsDefault" boolean,
    "AccessKey" text,
    "S3BucketName" text,
    "UseTheseCredentials" boolean,
    "SecretAccessKey" text
);
-- The default S3 settings: the bucket that stubs/S3Server makes, with its keys.
INSERT INTO "AWSS3" ("IsDefault", "AccessKey", "S3BucketName", "UseTheseCredentials", "SecretAccessKey")
VALUES (true, 'S3RVER', 'headoffice-images', true, 'S3RVER');

CREATE TABLE "Api2Cart_Order" (
    "Id" bigserial PRIMARY KEY,
    "CustomerEmail" text,
    "OrderSubTotal" numeric(19,4),
    "OrderTax" numeric(19,4),
    "OrderTotal" numeric(19,4),
    "TransactionId" bigint,
    "BillingAddress1" text,
    "BillingAddress2" text,
    "BillingCity" text,
    "BillingState" text,
    "BillingZip" text,
    "CustomerFirstName" text,
    "ShippingAddress1" text,
    "ShippingAddress2" text,
    "ShippingCity" text,
    "ShippingState" text,
    "ShippingZip" text,
    "OrderShippingCharge" numeric,
    "CustomerLastName" text,
    "WebId" bigint,
    "ShippingPhone" text,
    "TrackingCompany" text,
    "CompanyCode" bigint
);

CREATE TABLE "Api2Cart_Product" (
    "Id" bigserial PRIMARY KEY,
    "Inactive" boolean,
    "WebDescription" text,
    "WebName" text,
    "WebProductGUID" text,
    "WebProductId" text,
    "WebSku" text,
    "CompanyCode" bigint
);

CREATE TABLE "Api2Cart_Variant" (
    "Id" bigserial PRIMARY KEY,
    "A2CProductId" bigint,
    "Inactive" boolean,
    "ProductId" bigint,
    "WebProductId" text,
    "WebVariantId" text,
    "WebVariantGUID" text,
    "Size1" text,
    "Size2" text,
    "Color" text,
    "Ok" text,
    "Api2Cart_ProductId" bigint,
    "CompanyCode" bigint
);

CREATE TABLE "AppPermission" (
    "Id" bigserial PRIMARY KEY,
    "Display" text
);

CREATE TABLE "ArAudit" (
    "Id" bigserial PRIMARY KEY,
    "ResultingBalance" numeric(19,4),
    "CustomerCode" bigint,
    "LocalTimeStamp" timestamp,
    "CreateDate" timestamp,
    "ChargeAmount" numeric(19,4),
    "InitialBalance" numeric(19,4),
    "PaymentAmount" numeric(19,4),
    "TransactionId" bigint,
    "InvGroupId" bigint,
    "WorkstationId" bigint,
    "EmployeeId" bigint,
    "ArNonTransType" integer
);

CREATE TABLE "Brand" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "DisplayName" text,
    "CreatedBy" bigint
);

CREATE TABLE "BriroVoSettings" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "ApiKey" text
);

CREATE TABLE "Bundle" (
    "Id" bigserial PRIMARY KEY,
    "BundleName" text,
    "BundlePrice" numeric(19,4),
    "CreatedBy" bigint,
    "Inactive" boolean
);

CREATE TABLE "BundleItem" (
    "Id" bigserial PRIMARY KEY,
    "BundleId" bigint,
    "ProductId" bigint,
    "ItemPrice" numeric(19,4),
    "CreatedBy" bigint,
    "Quantity" numeric(19,4)
);

CREATE TABLE "Category" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Inactive" boolean,
    "Description" text,
    "CategoryCode" bigint,
    "DepartmentCode" bigint,
    "BrandCode" text,
    "Selected" boolean,
    "Description2" text,
    "Description3" text,
    "Description4" text,
    "UDF1" text,
    "UDF2" text,
    "UDF3" text,
    "UDF4" text,
    "UDF5" text,
    "UDF6" text,
    "Notes" text,
    "InternalNotes" text,
    "SubCategoryCode" text,
    "BrandId" bigint,
    "Color" text,
    "ProductStatusId" bigint,
    "Size1Description" text,
    "Size1" text,
    "Size2Description" text,
    "Size2" text,
    "IsTaxable" boolean,
    "IsFood" boolean,
    "IsTobacco" boolean,
    "IsNonReturnable" boolean,
    "NonCommission" boolean,
    "IsNonDiscount" boolean,
    "IsNonInventory" boolean,
    "ApplyRestockingFee" boolean,
    "EnforceSN" boolean,
    "Dimensions" text,
    "IsWebItem" boolean,
    "IsAgeRestricted" boolean,
    "DepartmentId" bigint
);

CREATE TABLE "Color" (
    "Id" bigserial PRIMARY KEY,
    "Inactive" boolean,
    "Name" text,
    "ShortName" text
);

CREATE TABLE "ColorTemplate" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Name" text
);

CREATE TABLE "ColorTemplateItem" (
    "Id" bigserial PRIMARY KEY,
    "Description" text,
    "ShortName" text,
    "ColorTemplateId" bigint,
    "CompanyCode" bigint
);

CREATE TABLE "Comment" (
    "Id" bigserial PRIMARY KEY,
    "DisplayName" text,
    "WorkstationName" text,
    "UserName" text,
    "FreightCost" numeric(19,4),
    "SelectProductsEnabled" boolean,
    "TransferId" bigint,
    "Comment" text,
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    "WorkstationId" bigint,
    "CreatedBy" bigint,
    "PurchaseOrderId" bigint,
    "TransactionId" bigint
);

CREATE TABLE "CompanyInfo" (
    "CompanyCode" bigserial PRIMARY KEY,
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
    "ConsolidateCart" boolean,
    "CostDecimalPlaces" numeric(19,4),
    "CustomLayoutLevel" integer,
    "DefaultCommissionRate" numeric(19,4),
    "DefaultCompanyMax" integer,
    "DefaultCompanyMin" integer,
    "DefaultHourlyLaborRate" numeric(19,4),
    "DefaultNewPoStatus" integer,
    "DefaultSpeedMenuId" bigint,
    "DLReqOnAgeRestricted" boolean,
    "DOBReqOnAgeRestricted" boolean,
    "EnableFlashItems" boolean,
    "EnforceReturnElligibleDays" boolean,
    "FilterCustomersByStore" boolean,
    "HistoryDefShowComplete" boolean,
    "HistoryDefShowHeld" boolean,
    "HistoryDefShowOpen" boolean,
    "HistoryDefShowReturnStarted" boolean,
    "HistoryDefShowVoided" boolean,
    "IncludeDiscountInCost" boolean,
    "IncludeFreightInCost" boolean,
    "InvManagementOption" smallint,
    "InvUseNaturalSort" boolean,
    "LoyaltyPointsDollarValue" numeric(19,4),
    "MailChimpApiKey" text,
    "NoRecReturnReqCust" boolean,
    "PoleDisplayImageInterval" integer,
    "PoCoverLetterDefId" bigint,
    "PoCostField" numeric(19,4),
    "POSShowBarcodeSearch" boolean,
    "POSShowProductList" boolean,
    "POSShowProductLookup" boolean,
    "POSShowQuickScan" boolean,
    "PosTimeoutReceiptAction" integer,
    "PosTimeoutSeconds" integer,
    "PosTimeoutTransferAction" integer,
    "PrintStoreNameOnReceipt" boolean,
    "PrintUsernameOnReceipt" boolean,
    "QtyIncreaseIncludesDiscounts" boolean,
    "ReceiptSortAscending" boolean,
    "ReceiptSortFieldEnum" integer,
    "ReceivingVerifyQty" boolean,
    "RestockingFeePercent" numeric(19,4),
    "ReturnElligibleDays" integer,
    "ReturnRequiresCustomer" boolean,
    "RtLoyaltyPointThreshhold" integer,
    "SaleRequiresCustomer" boolean,
    "SchedulerWorkingHoursEnd" integer,
    "SchedulerWorkingHoursStart" integer,
    "ShowArChargeOnReceipt" boolean,
    "ShowDiscountByAmount" boolean,
    "ShowDiscountByPercent" boolean,
    "ShowSetPrice" boolean,
    "ShowWOCustomerTab" boolean,
    "SOMinDeposit" numeric(19,4),
    "SpecialOrderAction" integer,
    "SOFillAction" integer,
    "SOInventoryAction" integer,
    "SOBillToNullAction" integer,
    "TransactionNotes1Label" text,
    "TransactionNotes2Label" text,
    "TransactionNotes3Label" text,
    "TransactionNotes4Label" text,
    "TransactionNotesLongLabel" text,
    "UseAstroLoyalty" boolean,
    "UseNaturalSortForSku" boolean,
    "UseNaturalSortForSkuExt" boolean,
    "UsePosTimeout" boolean,
    "UseSOMinDeposit" boolean,
    "WoBarcodeEnabled" boolean,
    "WoLaborEnabled" boolean,
    "WoProductFlashEnabled" boolean,
    "WoProductSearchEnabled" boolean,
    "WorkOrderDisclaimer" text,
    "ZoutDepartmentLimit" integer,
    "ZoutShowDepartments" boolean,
    "ZoutShowHourBreakdown" boolean,
    "EPSRequestToken" boolean,
    "WebOrderAllowed" boolean,
    "CompanyName" text,
    "ClientId" text,
    "EnableAccounting" boolean,
    "EnableWorkOrder" boolean,
    "LogoFile" bytea,
    "EnableScheduling" boolean,
    "PayrocApiBaseUrl" text,
    "WoProductLookupEnabled" boolean,
    "Motto" text,
    "AllowCreateInv" boolean,
    "AllowMultiPO" boolean,
    "AllowMultiVendor" boolean,
    "AllowPI" boolean,
    "DisplayProductImages" boolean,
    "AWSS3Id" bigint
);

CREATE TABLE "CompanyLabel" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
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
    "CustSearchShowUDF1" boolean,
    "CustSearchShowUDF2" boolean,
    "CustSearchShowUDF3" boolean,
    "CustSearchShowUDF4" boolean,
    "CustSearchShowUDF5" boolean,
    "CustSearchShowUDF6" boolean,
    "CustSearchShowUDF7" boolean,
    "CustSearchShowUDF8" boolean,
    "TaxLabel" text,
    "CatalogPriceLabel" text,
    "LastCostLabel" text,
    "UDF7Label" text,
    "UDF8Label" text,
    "ServicedItemDesc1Label" text,
    "ServicedItemDesc2Label" text,
    "ServicedItemDesc3Label" text,
    "ServicedItemDesc4Label" text,
    "ProdSearchShowUDF1" boolean,
    "ProdSearchShowUDF2" boolean,
    "ProdSearchShowUDF3" boolean,
    "ProdSearchShowUDF4" boolean,
    "ProdSearchShowUDF5" boolean,
    "ProdSearchShowUDF6" boolean,
    "ProdSearchShowUDF7" boolean,
    "ProdSearchShowUDF8" boolean,
    "ProdSearchShowDesc2" boolean,
    "ProdSearchShowDesc3" boolean,
    "ProdSearchShowDesc4" boolean,
    "HeaderUdf1Label" text,
    "HeaderUdf2Label" text,
    "HeaderUdf1Show" boolean,
    "HeaderUdf2Show" boolean,
    "CustSearchShowAddress" boolean
);

CREATE TABLE "CompanySettings" (
    "Id" bigserial PRIMARY KEY,
    "SpecialOrdersEnabled" boolean,
    "UseCustomerListPaged" boolean,
    "UseProductCatalogPaged" boolean,
    "ShowAdvCustTrans" boolean,
    "DiscountUI" integer,
    "SubractAddRemoveLocation" integer,
    "WOUserDefinedDetails" text,
    "TransactionAuditOption" integer,
    "PageSizePOSProductLookup" integer,
    "PageSizePOSProductList" integer,
    "PageSizePOSCustomerList" integer,
    "SearchProductsMaxResults" integer,
    "EnableCommissions" boolean,
    "EnableSpiffs" boolean,
    "EnablePromotions" boolean,
    "EnableStorePrice" boolean,
    "EnablePriceLevels" boolean,
    "EnableNotifications" boolean,
    "EnableTaxCatgExemptions" boolean,
    "EnableSoShipping" boolean,
    "EnableUnitOfMeasure" boolean,
    "UseGoogleAddressAPI" boolean,
    "GoogleAPIKey" text,
    "HideLoyaltyOnReceipt" boolean,
    "HideStoreCreditOnReceipt" boolean,
    "ConsolidateWOPrintout" boolean,
    "ModernSORecallAllOpen" boolean,
    "SORequireShipTo" boolean,
    "NewCustomerArEnabled" boolean,
    "NewCustomerArLimit" numeric,
    "CustomerSearchMinChar" integer,
    "SOWithDepositPref" integer,
    "UseModernProductCreate" boolean,
    "CompanyLogoImageId" bigint,
    "ReceiptLogoImageId" bigint,
    "PageSizePOSProductCatalog" integer,
    "ShowARBalanceOnReceipt" boolean,
    "KioskCustomerSelfAddEnabled" boolean,
    "KioskShowDesc1" boolean,
    "KioskShowDesc2" boolean,
    "KioskShowDesc3" boolean,
    "KioskShowDesc4" boolean,
    "KioskShowUDF1" boolean,
    "KioskShowUDF2" boolean,
    "KioskShowUDF3" boolean,
    "KioskShowUDF4" boolean,
    "KioskShowUDF5" boolean,
    "KioskShowUDF6" boolean,
    "KioskShowUDF7" boolean,
    "KioskShowUDF8" boolean,
    "BarcodeCheckDigitRetry" boolean,
    "CustomerRequiresFirstOrLast" boolean,
    "HideBarcodeOnReceipt" boolean,
    "EnableTimecardPrintout" boolean,
    "ModernSoCompleteWarnPickedUp" boolean,
    "CartLayoutLevel" integer,
    "AllowShowPOSDashboard" boolean,
    "CompanyCode" bigint
);

CREATE TABLE "Coupon" (
    "Id" bigserial PRIMARY KEY,
    "IsDollar" boolean,
    "IsPercent" boolean,
    "IsActive" boolean,
    "IsWholeReceiptCoupon" boolean,
    "IsDeptartmentCoupon" boolean,
    "Barcode" text,
    "DepartmentCode" bigint,
    "IsCategoryCoupon" boolean,
    "CategoryCode" bigint,
    "MaxDiscountAmount" numeric(19,4),
    "MaxApplyPerTransaction" integer,
    "Name" text,
    "CouponTerms" text,
    "DollarValue" numeric(19,4),
    "PercentOff" numeric(19,4),
    "SkuExtended" text,
    "ProductId" bigint,
    "ProductDescription" text,
    "Sku" text,
    "IsStyleCoupon" boolean,
    "CouponImageUrl" text,
    "StartDate" timestamp,
    "EndDate" timestamp,
    "ModifiedBy" bigint,
    "CreatedBy" bigint,
    "CompanyCode" bigint
);

CREATE TABLE "Customer" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "CreateDate" timestamp DEFAULT now(),
    "AREnabled" boolean,
    "Inactive" boolean,
    "ARBalance" numeric(19,4),
    "FirstName" text,
    "LastName" text,
    "CustomerCompany" text,
    "CustomerCode" bigserial,
    "FullName" text,
    "CustomerId" text,
    "IsFarmer" boolean,
    "Phone" text,
    "Email" text,
    "TaxCertificateNumber" text,
    "IsTaxExempt" boolean,
    "IsWholesaler" boolean,
    "InvGroupIdCreate" bigint,
    "StoreCredit" numeric(19,4),
    "RtLoyaltyPointsBalance" numeric(19,4),
    "RtLoyaltyPointsEarned" numeric(19,4),
    "RtLoyaltyEnabled" boolean,
    "WebId" bigint,
    "ARLimit" numeric(19,4),
    "PrimaryPhone" text,
    "PrimaryEmailAddr" text,
    "Mobile" text,
    "Suffix" text
);

CREATE TABLE "CustomerAddress" (
    "Id" bigserial PRIMARY KEY,
    "CustomerCode" bigint,
    "Address1" text,
    "IsPrimary" boolean,
    "CustomerId" bigint,
    "Address2" text,
    "City" text,
    "State" text,
    "Zip" text
);

CREATE TABLE "CustomerCompany" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "ModifyDate" timestamp,
    "CompanyName" text,
    "CompanyPhone" text,
    "CompanyEmail" text,
    "CompanyWebsite" text,
    "IsVoucherProvider" boolean,
    "AllowAR" boolean
);

CREATE TABLE "CustomerCompanyAddress" (
    "Id" bigserial PRIMARY KEY,
    "CustomerCompanyId" bigint
);

CREATE TABLE "CustomerInfoConfiguration" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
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
    "Id" bigserial PRIMARY KEY,
    "Processed" boolean,
    "InvGroupId" bigint,
    "UOMQty" numeric(19,4),
    "RMAItemsId" bigint,
    "SerialNumberId" bigint,
    "ProductId" bigint,
    "CreatedBy" bigint,
    "Comment" text
);

CREATE TABLE "Department" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Inactive" boolean,
    "Description" text,
    "DepartmentCode" bigint,
    "ShortName" text,
    "LoyaltyMultiplier" integer
);

CREATE TABLE "DocTrailerTemplate" (
    "Id" bigserial PRIMARY KEY,
    "DocTrailer" text,
    "DocTypeId" bigint,
    "TransactionTypeId" bigint,
    "DocTitle" text,
    "ProductId" bigint,
    "InvGroupId" bigint,
    "CompanyCode" bigint
);

CREATE TABLE "EmailConfig" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "InvGroupId" bigint
);

CREATE TABLE "EmailTemplate" (
    "Id" bigserial PRIMARY KEY,
    "TypeEnum" integer,
    "Subject" text,
    "Body" text,
    "Inactive" boolean,
    "TemplateName" text,
    "CompanyCode" bigint
);

CREATE TABLE "EmailTemplateImage" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "EmailTemplateId" bigint,
    "ImageUrl" text,
    "Name" text,
    "Caption" text,
    "S3Key" text,
    "Tag" text
);

CREATE TABLE "Employee" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "UserName" text,
    "SecurityGroupName" text,
    "CurrentWorkstationId" bigint,
    "FirstName" text,
    "LastName" text,
    "IsTechnician" boolean,
    "Password" text,
    "CreatedBy" bigint
);

CREATE TABLE "EmployeeAssignStore" (
    "Id" bigserial PRIMARY KEY,
    "InvGroupId" bigint,
    "EmployeeId" bigint
);

CREATE TABLE "FillRequest" (
    "Id" bigserial PRIMARY KEY,
    "ProductId" bigint,
    "PurchaseOrderDetailId" bigint,
    "IsProcessed" boolean,
    "UOMQtyRequested" numeric(19,4),
    "QtyRequested" integer,
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    "WorkstationId" bigint
);

CREATE TABLE "FillRequestSo" (
    "Id" bigserial PRIMARY KEY,
    "PurchaseOrderDetailId" bigint,
    "IsProcessed" boolean,
    "UOMQtyRequested" numeric(19,4),
    "QtyRequested" integer,
    "CompanyCode" bigint,
    "ProductId" bigint,
    "TransactionId" bigint,
    "TransferDetailId" bigint,
    "InvGroupId" bigint,
    "WorkstationId" bigint
);

CREATE TABLE "InvGroup" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "LabelName" text,
    "DisplayName" text,
    "StoreAbvName" text,
    "State" text,
    "Zip" text,
    "Address1" text,
    "Address2" text,
    "City" text,
    "DestinationInvGroup" text,
    "TransferVerifyQty" boolean,
    "RecDisplayName" text,
    "TaxAfterDiscount" boolean,
    "HideLineDiscount" boolean,
    "HideTotalDiscount" boolean,
    "ConsolidateReceiptItems" boolean,
    "IsWebInventory" boolean,
    "IsWarehouse" boolean,
    "Phone" text
);

CREATE TABLE "InvGroupCategoryTaxRule" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    "CategoryCode" text,
    "IsFarmRule" boolean,
    "CategoryId" bigint,
    "UseExemption" boolean,
    "ExemptUnder" numeric(19,4),
    "ExemptLocal" boolean,
    "ExemptState" boolean,
    "TaxWholeAmount" boolean
);

CREATE TABLE "InvGroupPromotion" (
    "Id" bigserial PRIMARY KEY,
    "InvGroupId" bigint,
    "PromotionId" bigint,
    "IsActive" boolean
);

CREATE TABLE "InvGroupVendor" (
    "Id" bigserial PRIMARY KEY,
    "VendorId" bigint,
    "InvGroupId" bigint
);

CREATE TABLE "InvStoreQty" (
    "Id" bigserial PRIMARY KEY,
    "ProductId" bigint,
    "InvGroupId" bigint,
    "SkuExtended" text,
    "CompanyCode" bigint,
    "OnOrderQty" integer,
    "UOMOnOrderQty" numeric(19,4),
    "StorePrice" numeric(19,4),
    "UseStorePrice" boolean,
    "Min" numeric(19,4),
    "Max" numeric(19,4),
    "UOMStoreQty" numeric(19,4),
    "StoreQuantity" integer,
    "BinInfo" text,
    "UomBaseProductId" bigint,
    "UOMAllocatedForSOQty" numeric(19,4),
    "UOMInboundTransitQty" numeric(19,4),
    "AllocatedSalesOrderQty" integer,
    "InboundTransitQty" integer,
    "OutboundTransitQty" integer,
    "UOMOutboundTransitQty" numeric(19,4),
    "UOMQtyRequested" numeric(19,4),
    "QtyRequested" integer,
    "IsOrderable" boolean,
    "UOMDefectiveQty" numeric(19,4),
    "DeffectiveQuantity" integer,
    "IsUOM" boolean,
    "PONumber" text,
    "AllocatedWebOrderQty" integer,
    "UOMAllocatedForWebOrder" integer,
    "WebVariantId" text,
    "ModifyDate" timestamp,
    "PODProductVendorId" bigint,
    "ProductVendorId" bigint,
    "EnforceSN" boolean,
    "LastRcvd" timestamp
);

CREATE TABLE "InvStoreQtyAudit" (
    "Id" bigserial PRIMARY KEY,
    "UOMInitialQty" numeric(19,4),
    "UOMQtyChanged" numeric(19,4),
    "UOMResultingQTY" numeric(19,4),
    "QtyTypeId" bigint,
    "CompanyCode" bigint,
    "InvStoreQtyId" bigint,
    "AverageCost" numeric(19,4),
    "QuantityChanged" integer,
    "CatalogPrice" numeric(19,4),
    "POId" bigint,
    "SkuExtended" text,
    "Quantity" numeric(19,4),
    "ReceivingId" bigint,
    "TransactionId" bigint,
    "InvGroupId" bigint,
    "CreateDate" timestamp,
    "ModifyDate" timestamp,
    "QuantityType" text,
    "TransferId" bigint,
    "ProductVendorId" bigint,
    "WorkOrderId" bigint,
    "InitialQty" integer,
    "ResultingQty" integer,
    "Increment" boolean,
    "ByPalletOnly" boolean,
    "ChargeAmount" numeric(19,4),
    "PaymentAmount" numeric(19,4),
    "InitialBalance" numeric(19,4),
    "ResultingBalance" numeric(19,4),
    "WorkstationId" bigint,
    "ProductId" bigint,
    "CreatedBy" bigint,
    "ReasonId" bigint,
    "DocType" text
);

CREATE TABLE "LoyaltyAudit" (
    "Id" bigserial PRIMARY KEY,
    "CustomerCode" bigint,
    "AuditType" text,
    "PointsBefore" numeric(19,4),
    "PointsChanged" numeric(19,4),
    "PointsAfter" numeric(19,4),
    "EmployeeId" bigint,
    "TransactionId" bigint
);

CREATE TABLE "Material" (
    "Id" bigserial PRIMARY KEY,
    "Material" text,
    "ShortName" text
);

CREATE TABLE "NextCustomerIdSequence" (
    "Id" bigserial PRIMARY KEY,
    "CustomerIdSequence" bigint
);

CREATE TABLE "Notification" (
    "Id" bigserial PRIMARY KEY,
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
    "ForSpecificWorkstation" boolean,
    "ForSpecificUser" boolean,
    "Api2CartWebOrderId" bigint,
    "SendingEmployeeId" bigint,
    "ReceivingEmployeeId" bigint,
    "SendingWorkstationId" bigint,
    "CreatedBy" bigint,
    "WorkstationId" bigint,
    "InvGroupId" bigint,
    "Priority" integer
);

-- the notifications not yet read and not marked for deletion that reach a user at a store's workstation, newest first
CREATE FUNCTION "procCheckNewNotifications"("userId" bigint DEFAULT NULL, "invGroupId" bigint DEFAULT NULL, "wkstId" bigint DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "NotificationTitle" text, "NotificationBody" text, "Priority" integer) LANGUAGE sql STABLE AS $$
SELECT n."Id", n."NotificationTitle", n."NotificationBody", n."Priority" FROM "Notification" n
WHERE n."ReceivingInvGroupId" = $2 AND NOT COALESCE(n."MarkedForDeletion", false) AND NOT COALESCE(n."HasBeenRead", false)
  AND (NOT COALESCE(n."ForSpecificUser", false) OR n."ReceivingUserId" = $1)
  AND (NOT COALESCE(n."ForSpecificWorkstation", false) OR n."ReceivingWorkstationId" = $3)
ORDER BY n."ModifyDate" DESC
$$;

CREATE TABLE "OTBPSDeptAllotment" (
    "Id" bigserial PRIMARY KEY,
    "BudgetAmount" numeric(19,4),
    "PercentOfPlanShard" numeric(19,4),
    "DepartmentCode" text,
    "OpenToBuyPlanShardId" bigint,
    "CreatedBy" bigint
);

CREATE TABLE "OctopusInvGroupToLocationMap" (
    "Id" bigserial PRIMARY KEY,
    "InvGroupId" bigint,
    "OctopusLocationId" bigint,
    "Sku" text,
    "Title" text,
    "Size1" text,
    "Size2" text,
    "Color" text,
    "IsPrimaryVendor" boolean
);

CREATE TABLE "OpenToBuyPlan" (
    "Id" bigserial PRIMARY KEY,
    "ModifiedBy" bigint,
    "PlanName" text,
    "TotalBudget" numeric(19,4),
    "CreatedBy" bigint
);

CREATE TABLE "OpenToBuyPlanShard" (
    "Id" bigserial PRIMARY KEY,
    "IsNew" boolean,
    "Month" integer,
    "Year" integer,
    "PlannedSales" numeric(19,4),
    "PlannedMarkdowns" text,
    "PlannedBegInv" text,
    "PlannedEndInv" text,
    "OTBDollars" text,
    "DepartmentAllotments" numeric(19,4),
    "ModifiedBy" bigint,
    "OpenToBuyPlanId" bigint,
    "CreatedBy" bigint
);

CREATE TABLE "OpenToBuySnapshot" (
    "Id" bigserial PRIMARY KEY,
    "InvGroupId" bigint,
    "DepartmentCode" bigint,
    "CategoryCode" bigint,
    "SubCategoryCode" bigint,
    "OnHandQty" integer,
    "OnHandCost" numeric(19,4),
    "OnHandRetail" numeric(19,4),
    "OnOrderQty" integer,
    "OnOrderCost" numeric(19,4),
    "OnOrderRetail" numeric(19,4),
    "TotalSales" numeric(19,4),
    "MonthNumeric" integer,
    "MonthString" text,
    "YearNumeric" integer,
    "CreateDate" timestamp,
    "Dicounts" numeric(19,4)
);

CREATE TABLE "OrderStatus" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Inactive" boolean,
    "StatusName" text
);

CREATE TABLE "OrderType" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Inactive" boolean,
    "Description" text
);

CREATE TABLE "POInvoice" (
    "Id" bigserial PRIMARY KEY,
    "ReceivingId" bigint,
    "PurchaseOrderId" bigint,
    "InvoiceNumber" text,
    "InvoiceReceivedOn" timestamp,
    "Notes" text
);

CREATE TABLE "PoleDisplaySettings" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "ShowActivity" boolean,
    "ShowProductImage" boolean,
    "ShowStoreInfo" boolean,
    "ShowTerminalInfo" boolean,
    "ShowTotals" boolean,
    "ShowCustomerName" boolean,
    "ShowCustomerSavings" boolean,
    "ShowCustomerStatus" boolean,
    "ShowCustomerYear" boolean,
    "ShowEmployeeFirstName" boolean,
    "ShowEmployeeId" boolean,
    "ShowImageDisplay" boolean,
    "ConsolidateCart" boolean
);

CREATE TABLE "PoleDisplayInactiveImage" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Inactive" boolean,
    "ImageUrl" text,
    "AWSS3Key" text
);

CREATE TABLE "PriceChangeAudit" (
    "Id" bigserial PRIMARY KEY,
    "InvGroupId" bigint,
    "CompanyCode" bigint,
    "ChangedBy" bigint,
    "ProductId" bigint,
    "ModifiedField" text,
    "FieldModifier" text,
    "ModifierFieldValue" numeric(19,4),
    "OriginalModifiedFieldValue" numeric(19,4),
    "ResultingFieldValue" numeric(19,4),
    "ValueForFormula" numeric(19,4),
    "Operator" text,
    "PercentUsed" boolean,
    "Rounded" boolean,
    "RoundedToValue" numeric(19,4),
    "RoundingDirection" text,
    "CreateDate" timestamp
);

CREATE TABLE "PriceLevelFormula" (
    "Id" bigserial PRIMARY KEY,
    "ProductId" bigint,
    "PriceLevel" integer,
    "BaseFieldEnum" numeric(19,4),
    "Round" boolean,
    "RoundToNearest" numeric(19,4),
    "PercentModifier" numeric(19,4),
    "OperatorEnum" numeric(19,4),
    "InvGroupId" bigint,
    "CompanyCode" bigint
);

CREATE TABLE "PriceLevelLabel" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "PL1Label" text,
    "PL2Label" text,
    "PL3Label" text,
    "PL4Label" text,
    "PL5Label" text
);

CREATE TABLE "PrinterLayout" (
    "Id" bigserial PRIMARY KEY,
    "ReportDefinitionId" bigint,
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
    "Id" bigserial PRIMARY KEY,
    "TypeName" text,
    "IsEnabled" boolean
);

CREATE TABLE "Product" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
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
    "MinAgeRestriction" integer,
    "SupplementalTaxRequired" boolean,
    "DefaultMin" integer,
    "DefaultMax" integer,
    "Notes" text,
    "NotesInternal" text,
    "SpiffAmount" numeric(19,4),
    "IsCaseProduct" boolean,
    "MfgPartNum" text,
    "UomBaseProductId" bigint,
    "UomBaseQtyMultiplier" numeric(19,4),
    "PrimaryVendorId" bigint,
    "PrimaryVendorCost" numeric(19,4),
    "ModifiedBy" bigint,
    "ModifyDate" timestamp,
    "IsWebItem" boolean,
    "LastRcvd" timestamp,
    "EnforceSN" boolean,
    "PrimaryVendor" text,
    "PrimaryVendorItemNum" text,
    "PrimaryVendorAbvName" text,
    "Color" text,
    "UserVisible" boolean,
    "DepartmentCode" bigint,
    "CategoryCode" bigint,
    "SubCategoryCode" bigint,
    "SoldAs" text,
    "SkuGenerationType" smallint,
    "ProductStatusId" bigint,
    "NonReturnable" boolean,
    "Nondiscount" boolean,
    "NonCommission" boolean,
    "CreatedBy" bigint,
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
    "WebVariantId" text,
    "CreateDate" timestamp,
    "Message" text,
    "EnableSNPromptAddItem" boolean,
    "EnableSNPromptTender" boolean,
    "EnableSNPromptComplete" boolean,
    "ReturnRequiresManager" boolean,
    "PriceLevel" numeric(19,4),
    "IsNew" boolean,
    "ConflictSku" text,
    "CustomerId" bigint,
    "CustomerEmail" text,
    "CustomerFirstName" text,
    "ReceiptNum" text,
    "CustomerLastName" text,
    "NextSku" text,
    "WebUPC" text,
    "DepartmentId" bigint,
    "CategoryId" bigint,
    "SubCategoryId" bigint,
    "ProductType" bigint
);

CREATE TABLE "ProductAttribute" (
    "Id" bigserial PRIMARY KEY
);

CREATE TABLE "ProductAttributeCombination" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Sku" text,
    "AttributeId" bigint,
    "CreatedBy" bigint
);

CREATE TABLE "ProductBarcode" (
    "Id" bigserial PRIMARY KEY,
    "ProductId" bigint,
    "Barcode" text,
    "CompanyCode" bigint
);

CREATE TABLE "ProductCaseDef" (
    "Id" bigserial PRIMARY KEY,
    "CaseQty" numeric(19,4),
    "CompanyCode" bigint,
    "CaseProductId" bigint,
    "UnitProductId" bigint
);

CREATE TABLE "ProductCostChangeAudit" (
    "Id" bigserial PRIMARY KEY,
    "ProductVendorId" bigint,
    "ReceivingDocId" bigint,
    "CompanyCode" bigint,
    "NewCost" numeric(19,4),
    "PreviousAverageCost" numeric(19,4),
    "NewAverageCost" numeric(19,4),
    "CreatedBy" bigint,
    "Reason" text,
    "ProductId" bigint
);

CREATE TABLE "ProductImage" (
    "Id" bigserial PRIMARY KEY,
    "ProductId" bigint,
    "ImageUrl" text,
    "Inactive" boolean,
    "Name" text,
    "S3Key" text,
    "CreatedBy" bigint,
    "Caption" text
);

CREATE TABLE "ProductStatus" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Name" text,
    "AllowOnNormPo" boolean,
    "AllowOnServiceOrder" boolean,
    "AllowOnTransfer" boolean,
    "AllowOnSalesOrder" boolean,
    "AllowOnSales" boolean,
    "Code" text,
    "AllowSale" boolean,
    "AllowPurchase" boolean,
    "AllowReceive" boolean,
    "AllowTransfer" boolean,
    "AllowReturn" boolean,
    "AllowWeb" boolean,
    "Description" text,
    "AllowOnSalesPo" boolean
);

CREATE TABLE "ProductType" (
    "Id" bigserial PRIMARY KEY,
    "TypeName" text
);

CREATE TABLE "ProductVendor" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "VendorId" bigint,
    "Inactive" boolean,
    "ProductId" bigint,
    "Cost" numeric(19,4),
    "IsPrimaryVendor" boolean,
    "VendorStyleGroup" text,
    "ByPalletOnly" boolean,
    "PalletPrice" numeric(19,4),
    "PalletUnit" text,
    "VendorUPC" text,
    "Quantity" integer,
    "QtyOnPallet" numeric(19,4),
    "VendorName" text,
    "ProductSkuExtended" text,
    "VendorItemNum" text,
    "MinOrderQty" numeric(19,4),
    "CaseCost" numeric(19,4)
);

CREATE TABLE "PromoTags" (
    "Id" bigserial PRIMARY KEY,
    "DisplayName" text
);

CREATE TABLE "PurchaseOrder" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "VendorId" bigint,
    "DestinationInvGroupId" bigint,
    "OrderStatusId" bigint,
    "IsAutoGenerated" boolean,
    "IsLocked" boolean,
    "LockedByWorkstationId" bigint,
    "LockedByEmployeeId" bigint,
    "CancelledDate" timestamp,
    "PONumber" text,
    "SalesOrderNumber" text,
    "OrderTotal" numeric(19,4),
    "CreatingWorkstationId" bigint,
    "Comment" text,
    "InternalNotes" text,
    "OrderDate" timestamp,
    "OrderTypeId" bigint,
    "CancelAfterDate" timestamp,
    "ShipByDate" timestamp,
    "Terms" text,
    "BillToInvGroupId" bigint,
    "CreatedBy" bigint,
    "ShippedOn" timestamp,
    "ShipToWarehouse" boolean,
    "LockedTimeStamp" timestamp,
    "ConfirmationNumber" text,
    "PrintedDate" timestamp,
    "ReferenceNumber" text,
    "SeasonCode" text,
    "IsPaid" boolean,
    "ModifiedBy" bigint,
    "ModifyDate" timestamp,
    "CreateDate" timestamp,
    "WarehouseInvGroupId" bigint,
    "CreatingInvGroupId" bigint
);

CREATE TABLE "PurchaseOrderDetail" (
    "Id" bigserial PRIMARY KEY,
    "OrderQuantity" integer,
    "UOMOrderQuantity" numeric(19,4),
    "ProductVendorId" bigint,
    "UnitCost" numeric(19,4),
    "SkuExtended" text,
    "Description" text,
    "TotalLineCost" numeric(19,4),
    "Notes1" text,
    "Notes2" text,
    "ItemNotes" text,
    "PONumber" text,
    "ProductId" bigint,
    "QtyRequested" numeric(19,4),
    "QtyToOrder" numeric(19,4),
    "VendorId" bigint,
    "ExtCost" numeric(19,4),
    "VendorName" text,
    "WorkstationId" bigint,
    "QuantityReceived" numeric(19,4),
    "UOMQtyReceived" numeric(19,4),
    "PurchaseOrderId" bigint,
    "CompanyCode" bigint,
    "CreatedBy" bigint,
    "VendorItemNum" text
);

CREATE TABLE "QBCredential" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "LastSyncInvoiceTime" timestamp,
    "ItemId" text,
    "ReceivingItemId" text,
    "DiscountId" text,
    "TaxId" text,
    "DepositId" text,
    "RedirectUrl" text,
    "LastSyncArTime" timestamp,
    "LastSyncBillTime" timestamp,
    "LastPaymentTime" timestamp,
    "LastBillPaymentTime" timestamp,
    "BillSyncInvoiceNumAsRefNum" boolean,
    "CogsAccountId" text,
    "InventoryAssetAccountId" text,
    "SubTotalAccountId" text,
    "TaxCollectedAccountId" text,
    "MerchandiseSalesAccountId" text,
    "TendersAccountId" text,
    "TenderCounterAccountId" text,
    "CashCreditAccountId" text,
    "RealmId" text,
    "ClientId" text,
    "ClientSecretKey" text,
    "AccessToken" text,
    "RefreshToken" text,
    "ApiUrl" text,
    "CashDebitAccountId" text,
    "EpsCreditAccountId" text,
    "EpsDebitAccountId" text,
    "CheckCreditAccountId" text,
    "CheckDebitAccountId" text,
    "StoreCreditCreditAccountId" text,
    "StoreCreditDebitAccountId" text,
    "GiftCardCreditAccountId" text,
    "GiftCardDebitAccountId" text,
    "ArChargeCreditAccountId" text,
    "ArChargeDebitAccountId" text,
    "CustomTenderCreditAccountId" text,
    "CustomTenderDebitAccountId" text,
    "SyncFinanceCharges" boolean,
    "SyncPayments" boolean,
    "AccesTokenLastChange" timestamp,
    "RefreshTokenLastChange" timestamp,
    "LastUnpaidInvoiceTime" timestamp
);

-- The QuickBooks credentials procedure of the console classes: Insert adds the realm, client and tokens, Select lists them.
CREATE FUNCTION "Sp_QBCredentials"("Mode" text, "RealmId" text DEFAULT NULL, "ClientId" text DEFAULT NULL, "ClientSecretKey" text DEFAULT NULL,
                                   "AccessToken" text DEFAULT NULL, "RefreshToken" text DEFAULT NULL)
RETURNS SETOF "QBCredential" LANGUAGE plpgsql AS $$
BEGIN
    IF $1 = 'Insert' THEN
        INSERT INTO "QBCredential" ("RealmId", "ClientId", "ClientSecretKey", "AccessToken", "RefreshToken") VALUES ($2, $3, $4, $5, $6);
    END IF;
    RETURN QUERY SELECT c.* FROM "QBCredential" c WHERE $1 = 'Select' ORDER BY c."Id";
END $$;

CREATE TABLE "QBD_Config" (
    "Id" bigserial PRIMARY KEY,
    "LastSyncArTime" timestamp,
    "LastSyncBillTime" timestamp,
    "LastSyncInvoiceTime" timestamp,
    "LastPaymentTime" timestamp,
    "LastBillPaymentTime" timestamp,
    "Path" text,
    "Version" text,
    "CompanyCode" bigint,
    "Year" text,
    "CreateDate" timestamp
);

-- The QuickBooks Desktop connection settings procedure: Insert adds a row, UpdateConfig changes row ID, Select lists them.
CREATE FUNCTION "SP_QBD_Config"("Mode" text, "ID" integer DEFAULT NULL, "Path" text DEFAULT NULL, "Year" text DEFAULT NULL, "Version" text DEFAULT NULL)
RETURNS SETOF "QBD_Config" LANGUAGE plpgsql AS $$
BEGIN
    IF $1 = 'Insert' THEN
        INSERT INTO "QBD_Config" ("Path", "Year", "Version", "CreateDate") VALUES ($3, $4, $5, now());
    ELSIF $1 = 'UpdateConfig' THEN
        UPDATE "QBD_Config" c SET "Path" = $3, "Year" = $4, "Version" = $5 WHERE c."Id" = $2;
    END IF;
    RETURN QUERY SELECT c.* FROM "QBD_Config" c WHERE $1 = 'Select' ORDER BY c."Id";
END $$;

-- The QuickBooks Desktop sync history: Insert adds a type's last sync, Update moves row ID's date, Select and SelectByType list them.
CREATE TABLE "QBD_History" (
    "Id" bigserial PRIMARY KEY,
    "Type" text,
    "Operation" text,
    "SyncDate" timestamp
);

CREATE FUNCTION "SP_QBD_History"("Mode" text, "ID" integer DEFAULT NULL, "Type" text DEFAULT NULL, "Operation" text DEFAULT NULL, "SyncDate" timestamp DEFAULT NULL)
RETURNS SETOF "QBD_History" LANGUAGE plpgsql AS $$
BEGIN
    IF $1 = 'Insert' THEN
        INSERT INTO "QBD_History" ("Type", "Operation", "SyncDate") VALUES ($3, $4, $5);
    ELSIF $1 = 'Update' THEN
        UPDATE "QBD_History" h SET "SyncDate" = $5 WHERE h."Id" = $2;
    END IF;
    RETURN QUERY SELECT h.* FROM "QBD_History" h
        WHERE $1 = 'Select' OR ($1 = 'SelectByType' AND h."Type" IS NOT DISTINCT FROM $3 AND h."Operation" IS NOT DISTINCT FROM $4) ORDER BY h."Id";
END $$;

-- The account mapping of each document type and operation: Insert adds one, Select lists them.
CREATE TABLE "QB_Mapping" (
    "Id" bigserial PRIMARY KEY,
    "Type" text,
    "AccountId" text,
    "Operation" text
);

CREATE FUNCTION "Sp_Mapping"("Mode" text, "Type" text DEFAULT NULL, "AccountId" text DEFAULT NULL, "Operation" text DEFAULT NULL)
RETURNS SETOF "QB_Mapping" LANGUAGE plpgsql AS $$
BEGIN
    IF $1 = 'Insert' THEN
        INSERT INTO "QB_Mapping" ("Type", "AccountId", "Operation") VALUES ($2, $3, $4);
    END IF;
    RETURN QUERY SELECT m.* FROM "QB_Mapping" m WHERE $1 = 'Select' ORDER BY m."Id";
END $$;

CREATE TABLE "QB_AccountMaster" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "QuickBookId" integer,
    "Name" text,
    "AccountType" text,
    "AccountSubType" text,
    "Active" boolean,
    "PkId" text
);

-- The account master procedure: Insert keeps an Online account by its id, InsertD a Desktop account by its list id (as PkId).
CREATE FUNCTION "Sp_QBAccount"("Mode" text, "QuickBookId" text DEFAULT NULL, "Name" text DEFAULT NULL, "AccountType" text DEFAULT NULL,
                               "AccountSubType" text DEFAULT NULL, "Active" boolean DEFAULT NULL, "QuickBookDId" text DEFAULT NULL,
                               "AccountTypeD" text DEFAULT NULL, "ParentAccountD" text DEFAULT NULL, "ActiveD" boolean DEFAULT NULL)
RETURNS SETOF "QB_AccountMaster" LANGUAGE plpgsql AS $$
BEGIN
    IF $1 = 'Insert' THEN
        INSERT INTO "QB_AccountMaster" ("QuickBookId", "Name", "AccountType", "AccountSubType", "Active") VALUES (CASE WHEN $2 ~ '^[0-9]+$' THEN $2::integer END, $3, $4, $5, $6);
    ELSIF $1 = 'InsertD' THEN
        INSERT INTO "QB_AccountMaster" ("PkId", "Name", "AccountType", "AccountSubType", "Active") VALUES ($7, $3, $8, $9, $10);
    END IF;
    RETURN QUERY SELECT a.* FROM "QB_AccountMaster" a WHERE $1 = 'Select' ORDER BY a."Id";
END $$;

CREATE TABLE "QB_ClassMaster" (
    "Id" bigserial PRIMARY KEY,
    "Name" text,
    "SubClass" text,
    "Active" boolean,
    "QuickBookId" text,
    "CompanyCode" bigint
);

-- The class master procedure: Insert keeps an Online class, InsertD a Desktop class by its list id.
CREATE FUNCTION "Sp_QBClass"("Mode" text, "QuickBookId" text DEFAULT NULL, "Name" text DEFAULT NULL, "SubClass" text DEFAULT NULL,
                             "Active" boolean DEFAULT NULL, "QuickBookDId" text DEFAULT NULL, "ActiveD" boolean DEFAULT NULL)
RETURNS SETOF "QB_ClassMaster" LANGUAGE plpgsql AS $$
BEGIN
    IF $1 = 'Insert' THEN
        INSERT INTO "QB_ClassMaster" ("QuickBookId", "Name", "SubClass", "Active") VALUES ($2, $3, $4, $5);
    ELSIF $1 = 'InsertD' THEN
        INSERT INTO "QB_ClassMaster" ("QuickBookId", "Name", "Active") VALUES ($6, $3, $7);
    END IF;
    RETURN QUERY SELECT c.* FROM "QB_ClassMaster" c WHERE $1 = 'Select' ORDER BY c."Id";
END $$;

CREATE TABLE "QB_CustomerMaster" (
    "Id" bigserial PRIMARY KEY,
    "QuickBookId" integer,
    "ModifyDate" timestamp,
    "RtCustomerCode" bigint,
    "CustomerCode" text,
    "CustomerDId" text,
    "CustomerId" bigint,
    "CustomerCompany" text,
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
    "CompanyCode" bigint
);

-- The customer master procedure: Insert keeps an Online customer by its id, InsertD a Desktop customer by its list id,
-- SelectByCustomer finds one by display name.
CREATE FUNCTION "Sp_QBCustomer"("Mode" text, "QuickBookId" text DEFAULT NULL, "Title" text DEFAULT NULL, "GivenName" text DEFAULT NULL, "FamilyName" text DEFAULT NULL, "Suffix" text DEFAULT NULL,
    "CompanyName" text DEFAULT NULL, "DisplayName" text DEFAULT NULL, "Mobile" text DEFAULT NULL, "PrimaryPhone" text DEFAULT NULL,
    "PrimaryEmailAddr" text DEFAULT NULL, "Line1" text DEFAULT NULL, "Line2" text DEFAULT NULL, "City" text DEFAULT NULL, "Country" text DEFAULT NULL,
    "PostalCode" text DEFAULT NULL,
    "Balance" numeric DEFAULT NULL, "Active" boolean DEFAULT NULL, "CustomerDId" text DEFAULT NULL, "ActiveD" boolean DEFAULT NULL)
RETURNS SETOF "QB_CustomerMaster" LANGUAGE plpgsql AS $$
BEGIN
    IF $1 = 'Insert' THEN
        INSERT INTO "QB_CustomerMaster" ("QuickBookId", "Title", "GivenName", "FamilyName", "Suffix", "CompanyName", "DisplayName", "Mobile", "PrimaryPhone", "PrimaryEmailAddr", "Line1", "Line2", "City", "Country", "PostalCode", "Balance", "Active", "ModifyDate")
        VALUES (CASE WHEN $2 ~ '^[0-9]+$' THEN $2::integer END, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18, now());
    ELSIF $1 = 'InsertD' THEN
        INSERT INTO "QB_CustomerMaster" ("CustomerDId", "Title", "GivenName", "FamilyName", "Suffix", "CompanyName", "DisplayName", "Mobile", "PrimaryPhone", "PrimaryEmailAddr", "Line1", "Line2", "City", "Country", "PostalCode", "Balance", "Active", "ModifyDate")
        VALUES ($19, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $20, now());
    END IF;
    RETURN QUERY SELECT c.* FROM "QB_CustomerMaster" c WHERE $1 = 'Select' OR ($1 = 'SelectByCustomer' AND c."DisplayName" = $8) ORDER BY c."Id";
END $$;

CREATE TABLE "QB_ErrorLog" (
    "Id" bigserial PRIMARY KEY,
    "PkId" text,
    "Operation" text,
    "Date" timestamp,
    "StoreName" text,
    "CustomerName" text,
    "VendorName" text,
    "DocNumber" text,
    "Error" text,
    "CompanyCode" bigint
);

-- The error log procedure: Insert logs an operation's error on a record now.
CREATE FUNCTION "SP_ErrorLog"("Mode" text, "PkId" text DEFAULT NULL, "Operation" text DEFAULT NULL, "Error" text DEFAULT NULL)
RETURNS SETOF "QB_ErrorLog" LANGUAGE plpgsql AS $$
BEGIN
    IF $1 = 'Insert' THEN
        INSERT INTO "QB_ErrorLog" ("PkId", "Operation", "Error", "Date") VALUES ($2, $3, $4, now());
    END IF;
    RETURN QUERY SELECT e.* FROM "QB_ErrorLog" e WHERE $1 = 'Select' ORDER BY e."Id";
END $$;

CREATE TABLE "QB_Payment" (
    "Id" bigserial PRIMARY KEY,
    "Balance" numeric(19,4),
    "CreateTime" timestamp,
    "Customer" text,
    "CustomerId" bigint,
    "DocNumber" text,
    "DueDate" text,
    "LastUpdatedTime" timestamp,
    "QuickBooksId" bigint,
    "SyncToken" integer,
    "TotalAmt" numeric(19,4),
    "TxnDate" text,
    "Memo" text,
    "RtProcessed" boolean,
    "CompanyCode" bigint
);

CREATE TABLE "QB_SyncHistory" (
    "Id" bigserial PRIMARY KEY,
    "Type" text,
    "PkId" text,
    "TxnID" text,
    "SyncToken" integer,
    "SyncAmount" numeric(19,4),
    "StoreName" text,
    "CustomerName" text,
    "VendorName" text,
    "DocNumber" text,
    "SyncDate" timestamp,
    "CompanyCode" bigint,
    "CreateDate" timestamp DEFAULT now()
);

-- The sync history procedure: Insert records a record's document sent now.
CREATE FUNCTION "SP_SyncHistory"("Mode" text, "PkId" text DEFAULT NULL, "TxnID" text DEFAULT NULL, "SyncToken" text DEFAULT NULL, "Type" text DEFAULT NULL)
RETURNS SETOF "QB_SyncHistory" LANGUAGE plpgsql AS $$
BEGIN
    IF $1 = 'Insert' THEN
        INSERT INTO "QB_SyncHistory" ("PkId", "TxnID", "SyncToken", "Type", "SyncDate") VALUES ($2, $3, CASE WHEN $4 ~ '^[0-9]+$' THEN $4::integer END, $5, now());
    END IF;
    RETURN QUERY SELECT h.* FROM "QB_SyncHistory" h WHERE $1 = 'Select' ORDER BY h."Id";
END $$;

CREATE TABLE "QB_TaxCode" (
    "Id" bigserial PRIMARY KEY,
    "Name" text,
    "Active" boolean,
    "QuickBookId" text,
    "CompanyCode" bigint
);

-- The tax code procedure: Insert keeps an Online tax code, InsertD a Desktop one by its list id.
CREATE FUNCTION "Sp_QBTaxCode"("Mode" text, "QuickBookId" text DEFAULT NULL, "Name" text DEFAULT NULL, "Active" boolean DEFAULT NULL,
                               "QuickBookDId" text DEFAULT NULL, "ActiveD" boolean DEFAULT NULL)
RETURNS SETOF "QB_TaxCode" LANGUAGE plpgsql AS $$
BEGIN
    IF $1 = 'Insert' THEN
        INSERT INTO "QB_TaxCode" ("QuickBookId", "Name", "Active") VALUES ($2, $3, $4);
    ELSIF $1 = 'InsertD' THEN
        INSERT INTO "QB_TaxCode" ("QuickBookId", "Name", "Active") VALUES ($5, $3, $6);
    END IF;
    RETURN QUERY SELECT t.* FROM "QB_TaxCode" t WHERE $1 = 'Select' ORDER BY t."Id";
END $$;

CREATE TABLE "QB_UnPaidInvoice" (
    "Id" bigserial PRIMARY KEY,
    "Balance" numeric(19,4),
    "CreateTime" timestamp,
    "Customer" text,
    "CustomerID" integer,
    "DocNumber" text,
    "DueDate" text,
    "LastUpdatedTime" timestamp,
    "QuickBookId" integer,
    "SyncToken" integer,
    "TotalAmt" numeric(19,4),
    "TxnDate" text,
    "Name" text,
    "ChildNodes" text,
    "CompanyCode" bigint
);

-- The unpaid invoice procedure: Insert keeps an Online invoice, InsertD a Desktop one.
CREATE FUNCTION "Sp_QBUnPaidInvoice"("Mode" text, "QuickBookId" text DEFAULT NULL, "SyncToken" text DEFAULT NULL, "DocNumber" text DEFAULT NULL,
    "TxnDate" text DEFAULT NULL, "DueDate" text DEFAULT NULL, "CreateTime" timestamp DEFAULT NULL, "LastUpdatedTime" timestamp DEFAULT NULL,
    "CustomerID" text DEFAULT NULL, "Customer" text DEFAULT NULL, "TotalAmt" text DEFAULT NULL, "Balance" text DEFAULT NULL,
    "QuickBookDId" text DEFAULT NULL, "TxnDateD" text DEFAULT NULL, "DueDateD" text DEFAULT NULL, "CreateTimeD" timestamp DEFAULT NULL,
    "LastUpdatedTimeD" timestamp DEFAULT NULL, "CustomerDID" text DEFAULT NULL, "CustomerD" text DEFAULT NULL, "TotalAmtD" text DEFAULT NULL,
    "BalanceD" text DEFAULT NULL)
RETURNS SETOF "QB_UnPaidInvoice" LANGUAGE plpgsql AS $$
BEGIN
    IF $1 IN ('Insert', 'InsertD') THEN
        INSERT INTO "QB_UnPaidInvoice" ("QuickBookId", "SyncToken", "DocNumber", "TxnDate", "DueDate", "CreateTime", "LastUpdatedTime",
                                        "CustomerID", "Customer", "TotalAmt", "Balance", "Name")
        SELECT CASE WHEN v.id ~ '^[0-9]+$' THEN v.id::integer END, CASE WHEN $3 ~ '^[0-9]+$' THEN $3::integer END, $4, v.txn, v.due, v.created, v.updated, CASE WHEN v.cust ~ '^[0-9]+$' THEN v.cust::integer END, v.custname,
               NULLIF(v.total, '')::numeric, NULLIF(v.balance, '')::numeric, CASE WHEN $1 = 'InsertD' THEN v.id END
        FROM (SELECT CASE WHEN $1 = 'Insert' THEN $2 ELSE $13 END AS id, COALESCE($5, $14) AS txn, COALESCE($6, $15) AS due,
                     COALESCE($7, $16) AS created, COALESCE($8, $17) AS updated, COALESCE($9, $18) AS cust, COALESCE($10, $19) AS custname,
                     COALESCE($11, $20) AS total, COALESCE($12, $21) AS balance) v;
    END IF;
    RETURN QUERY SELECT i.* FROM "QB_UnPaidInvoice" i WHERE $1 = 'Select' ORDER BY i."Id";
END $$;

CREATE TABLE "QB_VendorMaster" (
    "Id" bigserial PRIMARY KEY,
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
    "CreateDate" timestamp,
    "QuickBookId" integer,
    "CompanyCode" bigint
);

-- The vendor master procedure: Insert keeps an Online vendor by its id, InsertD a Desktop vendor, SelectByVendor finds one by
-- display name.
CREATE FUNCTION "Sp_QBVendor"("Mode" text, "QuickBookId" text DEFAULT NULL, "Title" text DEFAULT NULL, "GivenName" text DEFAULT NULL, "FamilyName" text DEFAULT NULL, "Suffix" text DEFAULT NULL,
    "CompanyName" text DEFAULT NULL, "DisplayName" text DEFAULT NULL, "Mobile" text DEFAULT NULL, "PrimaryPhone" text DEFAULT NULL,
    "PrimaryEmailAddr" text DEFAULT NULL, "Line1" text DEFAULT NULL, "Line2" text DEFAULT NULL, "City" text DEFAULT NULL, "Country" text DEFAULT NULL,
    "PostalCode" text DEFAULT NULL,
    "Active" boolean DEFAULT NULL, "QuickBookDId" text DEFAULT NULL, "ActiveD" boolean DEFAULT NULL)
RETURNS SETOF "QB_VendorMaster" LANGUAGE plpgsql AS $$
BEGIN
    IF $1 IN ('Insert', 'InsertD') THEN
        INSERT INTO "QB_VendorMaster" ("QuickBookId", "Title", "GivenName", "FamilyName", "Suffix", "CompanyName", "DisplayName", "Mobile", "PrimaryPhone", "PrimaryEmailAddr", "Line1", "Line2", "City", "Country", "PostalCode", "Active", "CreateDate")
        VALUES (CASE WHEN $2 ~ '^[0-9]+$' THEN $2::integer END, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, COALESCE($17, $19), now());
    END IF;
    RETURN QUERY SELECT v.* FROM "QB_VendorMaster" v WHERE $1 = 'Select' OR ($1 = 'SelectByVendor' AND v."DisplayName" = $8) ORDER BY v."Id";
END $$;

CREATE TABLE "QbExportAccount" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "QbExportSetId" bigint,
    "RtAccountName" text,
    "QbAccountName" text,
    "QbAccountNum" text
);

CREATE TABLE "QbExportHistory" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "QbExportSetId" bigint,
    "CreatedBy" bigint,
    "BatchId" bigint,
    "DateRangeStart" timestamp,
    "DateRangeEnd" timestamp
);

CREATE TABLE "QbExportInvGroup" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "QbExportSetId" bigint,
    "Inactive" boolean DEFAULT false,
    "InvGroupId" bigint
);

CREATE TABLE "RMA" (
    "Id" bigserial PRIMARY KEY,
    "QtySource" numeric(19,4),
    "Comment" text,
    "NextId" bigint,
    "VendorId" bigint,
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    "RMAType" text,
    "RMASequenceNumber" text,
    "RMARefNum" text,
    "CreatedBy" bigint
);

CREATE TABLE "RMAItem" (
    "Id" bigserial PRIMARY KEY,
    "RMAId" bigint,
    "ProductId" bigint,
    "Quantity" numeric(19,4),
    "Cost" numeric(19,4),
    "Comment" text
);

CREATE TABLE "ReceiptTender" (
    "Id" bigserial PRIMARY KEY,
    "TransactionId" bigint,
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    "WorkstationId" bigint,
    "CreatedBy" bigint,
    "TenderTypeId" bigint,
    "TenderType" text,
    "Amount" numeric(19,4),
    "TenderTimeStamp" timestamp,
    "IsRefunded" boolean
);

CREATE TABLE "Receiving" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "POId" bigint,
    "InvGroupId" bigint,
    "ReceivingNum" text,
    "InvoiceNum" text,
    "InvoiceNumModifyDate" timestamp,
    "TotalFreight" numeric(19,4),
    "DiscountAmount" numeric(19,4),
    "TotalCost" numeric(19,4),
    "PrintedNotes" text,
    "InternalNotes" text,
    "EmployeeId" bigint,
    "IsReversed" boolean,
    "PONum" text,
    "POWorkstationId" bigint,
    "ReceiveDateTime" timestamp,
    "VendorId" bigint,
    "CreatedBy" bigint,
    "WorkstationId" bigint
);

CREATE TABLE "ReceivingDetail" (
    "Id" bigserial PRIMARY KEY,
    "Description" text,
    "Notes" text,
    "FreightSpreadAmount" numeric(19,4),
    "DiscountSpreadAmount" numeric(19,4),
    "Cost" numeric(19,4),
    "ProductVendorId" bigint,
    "UOMQuantity" numeric(19,4),
    "UOMPreviousOnHand" numeric(19,4),
    "PreviousOnHand" integer,
    "Quantity" integer,
    "InvGroupId" bigint,
    "IsVariablePrice" boolean,
    "CalculatedPrice" numeric(19,4),
    "OrigCalculatedPrice" numeric(19,4),
    "ProductId" bigint,
    "VendorItemNum" text,
    "MfgPartNum" text,
    "ModifyDate" timestamp,
    "FreightSpreadPercent" numeric(19,4),
    "DiscountSpreadPercent" numeric(19,4),
    "Comment" text,
    "PurchaseOrderDetailId" bigint,
    "ReceivingId" bigint,
    "CompanyCode" bigint,
    "WorkstationId" bigint
);

CREATE TABLE "ReceivingPayment" (
    "Id" bigserial PRIMARY KEY,
    "ReceivingId" bigint,
    "PaymentType" integer,
    "Amount" numeric(19,4),
    "PaymentTimeStamp" timestamp,
    "QbProcessed" boolean
);

CREATE TABLE "ReportDefinition" (
    "Id" bigserial PRIMARY KEY,
    "ReportId" integer,
    "IsCustomReport" boolean,
    "ReportLayout" text,
    "ReportName" text,
    "ReportType" integer,
    "ObjectDataSource" text,
    "CompanyCode" bigint
);

CREATE TABLE "RetailOrbitClass" (
    "Id" bigserial PRIMARY KEY,
    "ClassCode" text,
    "ClassName" text
);

CREATE TABLE "RetailOrbitClassMapping" (
    "Id" bigserial PRIMARY KEY,
    "DepartmentCode" bigint,
    "CategoryCode" bigint,
    "SubCatetgoryCode" bigint,
    "CombinedPath" text,
    "SubCategoryCode" bigint
);

CREATE TABLE "RetailOrbitData" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "ClientCode" text,
    "ClassCode" text,
    "CreateDate" timestamp,
    "InventoryAdjustment" numeric(19,4),
    "InvGroupId" bigint,
    "LocationCode" text,
    "MarkdownAmount" numeric(19,4),
    "OnOrderCost" numeric(19,4),
    "OnOrderRetail" numeric(19,4),
    "YearMonth" text,
    "VendorReturnRetail" numeric(19,4),
    "VendorReturnCost" numeric(19,4),
    "TransferredIn" bigint,
    "TransferredOut" bigint
);

CREATE TABLE "RetailOrbitSetting" (
    "Id" bigserial PRIMARY KEY,
    "ClientCode" text,
    "ClientGuid" uuid
);

CREATE TABLE "ReturnType" (
    "Id" bigserial PRIMARY KEY
);

CREATE TABLE "SO_CustomerInfoConfig" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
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
    "Id" bigserial PRIMARY KEY,
    "StoreName" text,
    "StoreNumber" text,
    "ReceiptNum" text,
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
    "Quantity" integer,
    "Notes" text,
    "InternalNotes" text,
    "Department" text,
    "Category" text,
    "SubCategory" text,
    "TransactionDate" timestamp,
    "IsTaxable" boolean,
    "IsWholesale" boolean,
    "Cashier" text,
    "TransactionType" integer,
    "Udf1" text,
    "Udf2" text,
    "Udf3" text,
    "Udf4" text,
    "Udf5" text,
    "Udf6" text,
    "Supplier" text,
    "ReturnReason" text
);

CREATE TABLE "ScheduleBooking" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "WorkOrderId" bigint,
    "Subject" text,
    "Start" timestamp
);

CREATE TABLE "SecurityGroup" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Inactive" boolean,
    "MaxDiscPerc" numeric(19,4),
    "GroupName" text,
    "Priority" numeric(19,4),
    "SalesAfterLogin" boolean,
    "MaxReturnValue" numeric(19,4),
    "PiOnly" boolean
);

CREATE TABLE "SecurityGroupPermission" (
    "Id" bigserial PRIMARY KEY,
    "PermissionId" bigint,
    "SecurityGroupId" bigint,
    "AppPermissionId" bigint,
    "CompanyCode" bigint
);

CREATE TABLE "SerialNumber" (
    "Id" bigserial PRIMARY KEY,
    "IsLostItem" boolean DEFAULT false,
    "IsSold" boolean DEFAULT false,
    "IsDefective" boolean DEFAULT false,
    "SerialNumber" text,
    "InvGroupId" bigint,
    "CompanyCode" bigint,
    "ProductId" bigint,
    "CreateDate" timestamp,
    "ReceivingDetailId" bigint
);

CREATE TABLE "ServicedItem" (
    "Id" bigserial PRIMARY KEY
);

CREATE TABLE "Shift4Setting" (
    "Id" bigserial PRIMARY KEY,
    "AccessToken" text,
    "CompanyCode" bigint
);

CREATE TABLE "ShippingMethod" (
    "Id" bigserial PRIMARY KEY,
    "Name" text,
    "CompanyCode" bigint,
    "DisplayName" text
);

CREATE TABLE "ShopifyAdminAccount" (
    "Id" bigserial PRIMARY KEY,
    "AdminApiAccessToken" text
);

CREATE TABLE "ShopifyInventoryItem" (
    "RTPKId" bigserial PRIMARY KEY,
    "RTProductFKId" bigint,
    "ShopifyInventoryItemId" bigint
);

CREATE TABLE "ShopifyOrder" (
    "Id" bigserial PRIMARY KEY,
    "ShopifyStoreId" bigint
);

CREATE TABLE "ShopifyProduct" (
    "RTPKId" bigserial PRIMARY KEY,
    "ShopifyProductId" bigint,
    "Title" text,
    "Vendor" text,
    "RTShopifyStoreFKId" bigint
);

CREATE TABLE "ShopifyStore" (
    "Id" bigserial PRIMARY KEY,
    "ShopifyAdminAccount" bigint,
    "StoreName" text,
    "StoreURL" text
);

CREATE TABLE "ShopifyVariant" (
    "RTPKId" bigserial PRIMARY KEY,
    "Sku" text,
    "Title" text,
    "RTShopifyStoreFKId" bigint,
    "RTProductFKId" bigint,
    "ShopifyProductId" bigint,
    "RTShopifyProductFKId" bigint,
    "RTShopifyInventoryItemFKId" bigint,
    "ShopifyVariantId" bigint,
    "Barcode" text,
    "Taxable" boolean,
    "Tracked" boolean,
    "ShopifyInventoryItemId" bigint
);

CREATE TABLE "SizeTemplate" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Name" text
);

CREATE TABLE "SizeTemplateItem" (
    "Id" bigserial PRIMARY KEY,
    "SizeTemplateId" bigint,
    "Size" text,
    "Description" text
);

CREATE TABLE "SmsConfig" (
    "Id" bigserial PRIMARY KEY,
    "ClientId" text,
    "ClientSecret" text,
    "AccountSID" text,
    "FromPhoneNumber" text,
    "ProviderId" bigint,
    "AuthToken" text,
    "CompanyCode" bigint
);

CREATE TABLE "SmsTemplate" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "TemplateName" text,
    "Body" text,
    "Inactive" boolean
);

CREATE TABLE "SmsTextAudit" (
    "Id" bigserial PRIMARY KEY,
    "EmployeeId" bigint,
    "CustomerCode" text,
    "WorkstationId" bigint,
    "TransactionId" bigint,
    "WorkOrderId" bigint,
    "TextBody" text,
    "ToPhone" text,
    "CompanyCode" bigint
);

CREATE TABLE "SpeedMenu" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "DisplayName" text,
    "PageName" text,
    "Cols" text,
    "Rows" text,
    "PageItems" text,
    "MarkedForDeletion" boolean,
    "Inactive" boolean
);

CREATE TABLE "SpeedMenuPage" (
    "Id" bigserial PRIMARY KEY,
    "SpeedMenuId" bigint,
    "CompanyCode" bigint,
    "PageName" text
);

CREATE TABLE "SpeedMenuPageItem" (
    "Id" bigserial PRIMARY KEY,
    "Visible" boolean,
    "IsNew" boolean,
    "ProductId" bigint,
    "ColorARGB" text,
    "ShowImage" boolean,
    "ShowSize" boolean,
    "VisibleOnMenu" text,
    "MarkedForDeletion" text,
    "FontColorARGB" text,
    "TileSize" integer,
    "Index" integer,
    "ShowColor" boolean,
    "ShowPrice" boolean,
    "ShowSKU" boolean,
    "Description" text,
    "FormattedSize" integer,
    "Color" text,
    "Price" numeric(19,4),
    "SkuExtended" text,
    "ImageUrl" text,
    "ItemIndex" integer,
    "SpeedMenuPageId" bigint,
    "CompanyCode" bigint
);

CREATE TABLE "StoreCreditAudit" (
    "Id" bigserial PRIMARY KEY,
    "OldValue" numeric(19,4),
    "Amount" numeric(19,4),
    "Increment" boolean,
    "TimeStamp" timestamp,
    "CreatedBy" bigint,
    "ChangeType" text,
    "CustomerId" bigint,
    "CustomerCode" bigint,
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    "WorkstationId" bigint
);

CREATE TABLE "SubCategory" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Inactive" boolean,
    "Description" text,
    "CategoryId" bigint,
    "CategoryCode" bigint
);

CREATE TABLE "TaxRate" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "State" text,
    "ZipCode" text,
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

CREATE TABLE "TenderType" (
    "Id" bigserial PRIMARY KEY,
    "TenderType" text,
    "IsCustomTender" boolean,
    "UseCheckNumber" boolean,
    "Accepted" boolean,
    "CompanyCode" bigint
);

CREATE TABLE "Timecard" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    "ClockInDateTime" timestamp
);

CREATE TABLE "Transaction" (
    "Id" bigserial PRIMARY KEY,
    "IsVoided" boolean,
    "TransactionNumber" text,
    "WorkstationId" bigint,
    "EndDate" timestamp,
    "TransactionTypeId" bigint,
    "Subtotal" numeric(19,4),
    "Total" numeric(19,4),
    "TotalDiscounts" numeric(19,4),
    "TotalPayments" numeric(19,4),
    "Taxes" numeric(19,4),
    "CustomerCode" bigint,
    "IsTaxExempt" boolean,
    "InvGroupId" bigint,
    "VoidedBy" bigint,
    "VoidedDate" timestamp,
    "VoidedReason" text,
    "Notes1" text,
    "Notes2" text,
    "Notes3" text,
    "Notes4" text,
    "NotesLong" text,
    "CustomerTIN" text,
    "TransactionStatus" text,
    "EmployeeId" bigint,
    "StartDate" timestamp,
    "IsWholesale" boolean,
    "OutOfStateTaxExempt" boolean,
    "CustomerId" bigint,
    "Cashier" bigint,
    "CompanyCode" bigint,
    "SalespersonId" bigint,
    "Status" text,
    "PrimaryVendors" text
);

CREATE TABLE "TransactionAddress" (
    "Id" bigserial PRIMARY KEY,
    "IsBillAddress" boolean,
    "IsShipAddress" boolean,
    "Address1" text,
    "Address2" text,
    "City" text,
    "State" text,
    "Zip" text,
    "RecipientName" text,
    "CustomerCompanyName" text,
    "CompanyCode" bigint,
    "TransactionId" bigint
);

CREATE TABLE "TransactionCommission" (
    "Id" bigserial PRIMARY KEY,
    "TransactionDetailId" bigint,
    "CustomerId" bigint,
    "CustomerFirstName" text,
    "CustomerLastName" text,
    "CustomerEmailPrimary" text
);

CREATE TABLE "TransactionDetail" (
    "Id" bigserial PRIMARY KEY,
    "TaxRateId" bigint,
    "CompanyCode" bigint,
    "WorkstationId" bigint,
    "LineItemCustomerCode" bigint,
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
    "UOMQty" numeric(19,4),
    "TransactionId" bigint,
    "InvGroupId" bigint,
    "ProductId" bigint,
    "IsPriceLevelUsed" boolean,
    "IsReturned" boolean,
    "IsFlashItem" boolean,
    "ManagerOverrideId" bigint,
    "ManualPriceChange" boolean,
    "CustomerPriceBookUsed" boolean,
    "Quantity" numeric(19,4),
    "DiscountReason" text,
    "DiscPerc" numeric(19,4),
    "TotalLineItemPrice" numeric(19,4),
    "TobaccoTaxRate" numeric(19,4),
    "SupplementalTaxRate" numeric(19,4),
    "RecordedTaxRate" numeric(19,4),
    "UOMUsed" boolean,
    "VariablePriceUsed" boolean,
    "Cost" numeric(19,4),
    "BundleId" bigint,
    "BundleGUID" text,
    "SpiffAmount" numeric(19,4),
    "FlashBarcode" text,
    "FlashDepartment" text,
    "FlashDescription" text,
    "FlashPrice" numeric(19,4),
    "FlashIsNonCommission" boolean,
    "FlashIsNonReturnable" boolean,
    "FlashSize1" text,
    "FlashSize2" text,
    "FlashColor" text,
    "FlashVendorId" bigint,
    "FlashIsTaxable" boolean,
    "CityTaxRate" numeric(19,4),
    "SpecialTaxRate" numeric(19,4),
    "FoodTaxRate" numeric(19,4),
    "WholesaleTaxRate" numeric(19,4),
    "IsGiftItem" boolean,
    "PromotionId" bigint,
    "CouponId" bigint,
    "ReturnReason" text,
    "ReturnTypeId" bigint,
    "IsArPayment" boolean,
    "CatalogPrice" numeric(19,4),
    "SerialNumberId" bigint
);

CREATE TABLE "TransactionShippingDetail" (
    "Id" bigserial PRIMARY KEY,
    "ShippingCharge" numeric(19,4),
    "ShippingMethodId" bigint,
    "TimeStamp" timestamp,
    "TransactionId" bigint,
    "CompanyCode" bigint,
    "CreatedBy" bigint
);

CREATE TABLE "TransactionType" (
    "Id" bigserial PRIMARY KEY,
    "ReceiptTitleText" text,
    "Display" text,
    "CompanyCode" bigint,
    "IsNonReceipt" boolean NOT NULL DEFAULT false,
    "IsWebOrder" boolean NOT NULL DEFAULT false,
    "IsWorkOrder" boolean NOT NULL DEFAULT false
);

CREATE TABLE "Transfer" (
    "Id" bigserial PRIMARY KEY,
    "DestinationInvGroupName" text,
    "FreightCost" numeric(19,4),
    "OrderCost" numeric(19,4),
    "TotalCosts" numeric(19,4),
    "TransferDateTime" timestamp,
    "TransferTypeId" bigint,
    "SourceInvGroupId" bigint,
    "DestinationInvGroupId" bigint,
    "IsRequested" boolean,
    "IsShipped" boolean,
    "ShipUser" bigint,
    "ShipTimeStamp" timestamp,
    "TransferNum" text,
    "Notes" text,
    "IsReceived" boolean,
    "ReceiveUser" bigint,
    "ReceiveTimeStamp" timestamp,
    "IsCanceled" boolean,
    "POId" bigint,
    "CompanyCode" bigint,
    "CreatedBy" bigint,
    "IsLocked" boolean,
    "LockedByWorkstationId" bigint,
    "LockedByEmployeeId" bigint,
    "LockedTimeStamp" timestamp
);

CREATE TABLE "TransferDefective" (
    "Id" bigserial PRIMARY KEY,
    "ReceivedBy" bigint,
    "ReceivedOn" timestamp,
    "DestinationInvGroup" bigint,
    "OriginatingInvGroup" bigint,
    "OrigInvGroupId" bigint,
    "CreateDate" timestamp DEFAULT now()
);

CREATE TABLE "TransferDefectiveItem" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "TransferDefectiveId" bigint,
    "ProductId" bigint,
    "SkuExtended" text,
    "Quantity" numeric(19,4),
    "Cost" numeric(19,4),
    "Comment" text
);

CREATE TABLE "TransferDetail" (
    "Id" bigserial PRIMARY KEY,
    "UOMQtyRequested" numeric(19,4),
    "QtyRequested" integer,
    "ProductId" bigint,
    "FillRequestIds" text,
    "TransferQuantity" integer,
    "UOMTransferQty" numeric(19,4),
    "QtyShipped" integer,
    "QuantityReceived" integer,
    "UOMQtyReceived" numeric(19,4),
    "UnitCost" numeric(19,4),
    "UOMQtyShipped" numeric(19,4),
    "TransferId" bigint,
    "CompanyCode" bigint
);

CREATE TABLE "United_State" (
    "Id" bigserial PRIMARY KEY,
    "Abbreviation" text,
    "Name" text
);

CREATE TABLE "Vendor" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Inactive" boolean,
    "Name" text,
    "Address1" text,
    "Address2" text,
    "City" text,
    "State" text,
    "Zip" text,
    "Phone" text,
    "Email" text,
    "ContactName" text,
    "AbvName" text,
    "BillingTerms" text,
    "DisplayName" text,
    "CompanyName" text,
    "Active" boolean
);

CREATE TABLE "WebQtyPushRequest" (
    "Id" bigserial PRIMARY KEY,
    "CreateDate" timestamp,
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    "InvStoreQtyId" bigint,
    "ProductId" bigint,
    "IsProcessed" boolean
);

CREATE TABLE "WebStoreProvider" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Name" text,
    "NotifyInvGroupId" bigint,
    "NotifyWorkstationId" bigint,
    "NotifyEmployeeId" bigint,
    "AccessId" bigint,
    "MerchantId" bigint,
    "MinDateToSyncOrders" timestamp,
    "Selected" boolean,
    "AutoProcessInvGroupId" bigint
);

CREATE TABLE "WorkOrder" (
    "Id" bigserial PRIMARY KEY,
    "TransactionId" bigint,
    "CustomerCode" bigint,
    "ServicedItemId" bigint
);

CREATE TABLE "WorkOrderDetail" (
    "Id" bigserial PRIMARY KEY,
    "WorkOrderId" bigint
);

CREATE TABLE "WorkOrderDetailStatus" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Name" text
);

CREATE TABLE "WorkOrderImage" (
    "Id" bigserial PRIMARY KEY,
    "ImageUrl" text,
    "S3Key" text
);

CREATE TABLE "WorkOrderPrintSetting" (
    "Id" bigserial PRIMARY KEY,
    "ShowCustomerCompany" boolean,
    "ShowCustomerName" boolean,
    "ShowCustomerEmail" boolean,
    "ShowCustomerPhone" boolean,
    "ShowCustomerUDF1" boolean,
    "ShowCustomerUDF2" boolean,
    "ShowCustomerUDF3" boolean,
    "ShowCustomerUDF4" boolean,
    "ShowCustomerUDF5" boolean,
    "ShowCustomerUDF6" boolean,
    "ShowCustomerUDF7" boolean,
    "ShowCustomerUDF8" boolean,
    "InvGroupId" bigint,
    "CompanyCode" bigint
);

CREATE TABLE "Workstation" (
    "WorkstationId" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    "WorkstationName" text,
    "LoggingLevel" text,
    "SalesReceiptLayoutId" bigint,
    "SalesOrderReceiptLayoutId" bigint,
    "EstimateLayoutId" bigint,
    "AllowHeadOffice" boolean,
    "PrinterLayout" text,
    "UserComputerNameHO" text,
    "IsWebModule" boolean NOT NULL DEFAULT false
);

CREATE TABLE "WorkstationPrinterLayout" (
    "Id" bigserial PRIMARY KEY,
    "PrinterLayoutId" bigint,
    "PrimaryKey" text,
    "CompanyCode" bigint,
    "WorkstationId" bigint,
    "CreatedBy" bigint,
    "IsEnabled" boolean
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "procGetNextAvailableSku" (
    "Id" bigint PRIMARY KEY,
    "NextSku" text
);

CREATE TABLE "qty" (
    "Id" bigserial PRIMARY KEY
);

-- each web order line with the store's web product and variant it names, and the item that variant is mapped to
CREATE VIEW "viewASPDNSF_AutoMapOrderItem" AS
SELECT i."Id", o."CompanyCode", o."OrderGUID"::text AS "OrderGUID", i."OrderedProductSKU", i."OrderedProductName", i."OrderedProductPrice",
       i."ChosenColor", i."ChosenSize", COALESCE(i."WebProductId", 0) AS "WebProductId", COALESCE(i."WebVariantId", 0) AS "WebVariantId",
       (SELECT min(v."Id") FROM "ASPDNSF_Variant" v WHERE v."CompanyCode" = o."CompanyCode" AND v."WebVariantId" = i."WebVariantId"::text) AS "VariantId",
       COALESCE((SELECT min(ap."Id") FROM "ASPDNSF_Product" ap WHERE ap."CompanyCode" = o."CompanyCode" AND ap."WebProductId" = i."WebProductId"::text), 0) AS "AspdnsfProductId",
       (SELECT min(v."ProductId") FROM "ASPDNSF_Variant" v WHERE v."CompanyCode" = o."CompanyCode" AND v."WebVariantId" = i."WebVariantId"::text) AS "ProductId",
       (SELECT min(v."ProductId") FROM "ASPDNSF_Variant" v WHERE v."CompanyCode" = o."CompanyCode" AND v."WebVariantId" = i."WebVariantId"::text) AS "MappedProductId"
FROM "ASPDNSF_OrderItem" i
JOIN "ASPDNSF_Order" o ON o."Id" = i."ASPDNSF_OrderId";

-- each web order line with the item it is mapped to; a web order names no store
CREATE VIEW "viewASPDNSF_OrderItemMapping" AS
SELECT m."Id", COALESCE(m."Quantity", 0) AS "Quantity", m."ProductId", m."OrderedProductPrice", m."OrderedProductSKU" AS "Key",
       NULL::bigint AS "InvGroupId", p."SkuExtended", m."CompanyCode", m."OrderGUID"
FROM (SELECT a.*, i."Quantity" FROM "viewASPDNSF_AutoMapOrderItem" a JOIN "ASPDNSF_OrderItem" i ON i."Id" = a."Id") m
LEFT JOIN "Product" p ON p."Id" = m."ProductId";

-- the store's variants that are mapped to an item
CREATE VIEW "viewApi2Cart_AutoMapVariant" AS
    SELECT "Id", "CompanyCode", "ProductId", "WebVariantId",
        CASE WHEN "WebProductId" ~ '^[0-9]+$' THEN "WebProductId"::bigint END AS "WebProductId"
    FROM "Api2Cart_Variant" WHERE NOT COALESCE("Inactive", false);

CREATE VIEW "viewDepartmentProductCount" AS
SELECT "DepartmentCode" AS "Id", "DepartmentCode", count(*)::integer AS "ProductCount"
FROM "Product" WHERE "DepartmentCode" IS NOT NULL GROUP BY "DepartmentCode";

-- a customer's price book: the customer screen adds its entries here, so it stays a table
CREATE TABLE "viewCustomerPriceBook" (
    "Id" bigserial PRIMARY KEY,
    "CustomerCode" text,
    "ProductId" bigint,
    "CustomerEmail" text,
    "TransactionNumber" text,
    "TransactionTypeId" bigint,
    "TotalPayments" numeric(19,4),
    "AmountDue" numeric(19,4),
    "CustomerPrice" numeric(19,4),
    "PercentOffCatalog" numeric(19,4),
    "UsePercentCalc" boolean
);

CREATE VIEW "viewCustomerPrimaryDetail" AS
SELECT c."CustomerCode" AS "Id", c."Inactive", c."AREnabled", c."CreateDate", c."FirstName", c."LastName", c."CustomerId",
       c."Email", c."Phone", c."CustomerCompany" AS "CompanyName", a."Address1", a."Address2", a."City", a."State", a."Zip",
       c."CustomerCode", c."CompanyCode", c."ARBalance", c."ARLimit", c."StoreCredit", c."Mobile", c."Suffix", c."TaxCertificateNumber", c."IsFarmer",
       c."IsTaxExempt", c."IsWholesaler", c."InvGroupIdCreate", c."RtLoyaltyEnabled", c."RtLoyaltyPointsBalance", c."RtLoyaltyPointsEarned"
FROM "Customer" c
LEFT JOIN "CustomerAddress" a ON a."CustomerCode" = c."CustomerCode" AND a."IsPrimary";

-- the category tax rules of each store
CREATE VIEW "viewInvGroupCategoryTaxExemptions" AS
SELECT "Id", "InvGroupId", "CategoryCode", "IsFarmRule", "UseExemption", "ExemptUnder", "ExemptLocal", "ExemptState", "TaxWholeAmount"
FROM "InvGroupCategoryTaxRule";

-- the catalogue: each product with its brand, department, category and sub-category names
CREATE VIEW "viewProductCatalog" AS
SELECT p."Id", p."ModifyDate", p."CompanyCode", p."IsWebItem", p."Sku", p."SkuExtended", p."Description",
       p."Description2", p."Description3", p."Description4", p."Size1", p."Size2", p."Color",
       p."DepartmentCode", p."CategoryCode", p."SubCategoryCode", p."PrimaryVendor", p."Inactive",
       p."IsFlashItem", p."IsArPayment" AS "IsARPayment", p."IsLabor", p."SkuExtended" AS "Key",
       false AS "Selected", p."Description" AS "DisplayName", p."UDF1" AS "Udf1", p."UDF2" AS "Udf2",
       p."UDF3" AS "Udf3", p."UDF4" AS "Udf4", p."UDF5" AS "Udf5", p."UDF6" AS "Udf6", p."UDF7" AS "Udf7",
       p."UDF8" AS "Udf8", p."VariableMinPrice", p."VariableMaxPrice", p."Price" AS "CatalogPrice",
       p."EnforceSN", p."NonReturnable", p."NonCommission", p."IsAgeRestricted", p."IsTaxable", p."IsTobacco",
       p."Size1Description", p."Size2Description", p."Id" AS "ProductId", NULL::text AS "AppPermission",
       p."AverageCost", p."LastCost", p."LastRcvd", p."Notes", p."IsUOM", b."DisplayName" AS "Brand", p."BrandId",
       d."Description" AS "DepartmentName", d."ShortName" AS "DeptShortName", pvn."AbvName" AS "PrimaryVendorAbvName", c."Description" AS "CategoryName",
       sc."Description" AS "SubCategoryName", p."Msrp", p."WholesalePrice", p."MinAdvertisedPrice",
       p."NotesInternal", p."ItemDimensions", p."WeightUnit", p."PromoTag", p."SupplementalTaxRequired",
       p."MinAgeRestriction", p."IsStyleItem", p."IsFood", p."Nondiscount", p."IsNonInventory",
       p."ProductStatusId", p."ProductStatusName", p."AllowPriceChange", p."AllowPriceLevels", p."SpiffAmount",
       p."Margin", p."MfgPartNum", p."ApplyRestockingFee", p."SoldAs", p."DefaultMin", p."DefaultMax",
       p."IsVariablePrice", p."PrimaryVendorId", p."PrimaryVendorCost", p."SkuGenerationType",
       p."InitialPrice", p."PrimaryVendorItemNum", p."EnableSN"
FROM "Product" p
LEFT JOIN "Brand" b ON b."Id" = p."BrandId"
LEFT JOIN "Department" d ON d."DepartmentCode" = p."DepartmentCode" AND d."CompanyCode" = p."CompanyCode"
LEFT JOIN "Category" c ON c."CategoryCode" = p."CategoryCode" AND c."CompanyCode" = p."CompanyCode"
LEFT JOIN "SubCategory" sc ON sc."Id" = p."SubCategoryCode"
LEFT JOIN "Vendor" pvn ON pvn."Id" = p."PrimaryVendorId";

-- a purchase order with each of its lines and the line's product, vendor and store; an order without lines gives one row
-- with PODId 0
CREATE VIEW "viewPurchaseOrdersFullDetail" AS
SELECT COALESCE(d."Id", -o."Id") AS "Id", o."CompanyCode", (SELECT s."StatusName" FROM "OrderStatus" s WHERE s."Id" = o."OrderStatusId") AS "POOrderStatus", o."DestinationInvGroupId" AS "PODestInvGroupId",
       o."CreatingInvGroupId" AS "POCreatingInvGroupId", o."BillToInvGroupId" AS "POBillToInvGroupId", o."CreatingWorkstationId" AS "POCreatingWorkstationId",
       COALESCE(d."Id", 0) AS "PODId", COALESCE(p."SkuExtended", d."SkuExtended") AS "ProductSkuExtended", COALESCE(d."QuantityReceived", 0)::integer AS "PODQtyReceivied",
       o."PONumber", o."Id" AS "POId", d."ProductVendorId" AS "PODProductVendorId", d."ProductId" AS "PODProductId", p."Sku" AS "ProductSku",
       COALESCE(p."Description", d."Description") AS "ProductDescription", p."Size1" AS "ProductSize1", p."Size2" AS "ProductSize2", p."Color" AS "ProductColor",
       CASE WHEN COALESCE(p."IsUOM", false) THEN d."UOMOrderQuantity" ELSE d."OrderQuantity" END AS "PODQuantity", d."UnitCost" AS "PODCost",
       d."Notes1" AS "PODNotes1", d."Notes2" AS "PODNotes2", COALESCE(p."IsUOM", false) AS "PODIsUOM", o."ReferenceNumber"
       , o."OrderDate", (SELECT v."Name" FROM "Vendor" v WHERE v."Id" = o."VendorId") AS "Vendor", d."VendorItemNum",
       (SELECT g."DisplayName" FROM "InvGroup" g WHERE g."Id" = o."DestinationInvGroupId") AS "DestinationInvGroupName",
       COALESCE(p."Price", 0) AS "ProductCatalogPrice", o."Terms", o."Comment", o."ShipByDate", o."CancelAfterDate",
       (SELECT b."DisplayName" FROM "Brand" b WHERE b."Id" = p."BrandId") AS "Brand", o."ConfirmationNumber", o."CreateDate" AS "POCreateDate", o."ModifyDate" AS "POModifyDate",
       o."InternalNotes", COALESCE(o."IsAutoGenerated", false) AS "IsAutoGenerated", o."OrderTotal", o."ShippedOn",
       COALESCE(o."ShipToWarehouse", false) AS "ShipToWarehouse", (SELECT x."Description" FROM "OrderType" x WHERE x."Id" = o."OrderTypeId") AS "OrderType",
       (SELECT w."WorkstationName" FROM "Workstation" w WHERE w."WorkstationId" = o."CreatingWorkstationId") AS "WorkstationName",
       p."Description2" AS "ProductDescription2", p."Description3" AS "ProductDescription3", p."Description4" AS "ProductDescription4",
       p."UDF1", p."UDF2", p."UDF3", p."UDF4", p."UDF5", p."UDF6", p."MfgPartNum" AS "ProductMfgPartNum",
       (SELECT x."Description" FROM "Department" x WHERE x."Id" = p."DepartmentId" OR (x."DepartmentCode" = p."DepartmentCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1) AS "ProductDepartment",
       (SELECT x."Description" FROM "Category" x WHERE x."Id" = p."CategoryId" OR (x."CategoryCode" = p."CategoryCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1) AS "ProductCategory",
       (SELECT x."Description" FROM "SubCategory" x WHERE x."Id" = COALESCE(p."SubCategoryId", p."SubCategoryCode") LIMIT 1) AS "ProductSubCategory"
FROM "PurchaseOrder" o
LEFT JOIN "PurchaseOrderDetail" d ON d."PurchaseOrderId" = o."Id"
LEFT JOIN "Product" p ON p."Id" = d."ProductId";

-- Transactions that charged or paid a customer's account: the charges and payments, the store, the customer and the
-- QuickBooks customer mapped to it (else "full name - customer id"). A negative charge is a return. A voided transaction
-- reverses its charges and payments on the day it was voided; a sales order is one whose type's name says so.
CREATE FUNCTION "vqbCustomerAr"()
RETURNS TABLE ("Id" bigint, "CompanyCode" bigint, "TransactionNumber" text, "EndDate" timestamp, "StoreName" text,
               "ArCharges" numeric, "ArPayments" numeric, "RtCustomerCode" bigint, "CustomerId" text, "CustomerFirstName" text,
               "CustomerLastName" text, "CustomerFullName" text, "CustomerEmail" text, "CustomerPhone" text, "CustomerCompany" text,
               "CustomerAddress1" text, "CustomerAddress2" text, "CustomerCity" text, "CustomerState" text, "CustomerZip" text,
               "CustomerQbDisplayName" text, "IsVoided" boolean, "IsOrder" boolean, "VoidedDate" timestamp)
LANGUAGE sql STABLE AS $$
SELECT t."Id", t."CompanyCode", t."TransactionNumber", t."EndDate", g."DisplayName", a.charges,
       COALESCE(NULLIF(a.payments, 0), (SELECT sum(COALESCE(d."TotalLineItemPrice", 0)) FROM "TransactionDetail" d WHERE d."TransactionId" = t."Id" AND d."IsArPayment"), 0),
       c."CustomerCode", c."CustomerId", c."FirstName", c."LastName", n.full, c."Email", c."Phone", c."CustomerCompany",
       ad."Address1", ad."Address2", ad."City", ad."State", ad."Zip",
       COALESCE((SELECT m."DisplayName" FROM "QB_CustomerMaster" m WHERE m."RtCustomerCode" = c."CustomerCode"
                 AND m."CompanyCode" IS NOT DISTINCT FROM t."CompanyCode" ORDER BY m."Id" LIMIT 1), n.full || ' - ' || c."CustomerId"),
       COALESCE(t."IsVoided", false), COALESCE(tt."Display" ILIKE '%order%', false), t."VoidedDate"
FROM "Transaction" t
CROSS JOIN LATERAL (SELECT COALESCE(sum(x."ChargeAmount"), 0) AS charges, COALESCE(sum(x."PaymentAmount"), 0) AS payments, min(x."CustomerCode") AS code
                    FROM "ArAudit" x WHERE x."TransactionId" = t."Id") a
LEFT JOIN "InvGroup" g ON g."Id" = t."InvGroupId"
LEFT JOIN "TransactionType" tt ON tt."Id" = t."TransactionTypeId"
LEFT JOIN "Customer" c ON c."CustomerCode" = COALESCE(t."CustomerCode", a.code)
LEFT JOIN "CustomerAddress" ad ON ad."Id" = (SELECT y."Id" FROM "CustomerAddress" y WHERE y."CustomerCode" = c."CustomerCode" ORDER BY y."IsPrimary" DESC NULLS LAST, y."Id" LIMIT 1)
CROSS JOIN LATERAL (SELECT COALESCE(c."FullName", trim(COALESCE(c."FirstName", '') || ' ' || COALESCE(c."LastName", ''))) AS full) n
WHERE EXISTS (SELECT 1 FROM "ArAudit" x WHERE x."TransactionId" = t."Id")
   OR EXISTS (SELECT 1 FROM "TransactionDetail" d WHERE d."TransactionId" = t."Id" AND d."IsArPayment")
$$;

CREATE VIEW "viewQuickBooksCustomerArSalesOrder" AS
SELECT "Id", "CompanyCode", "TransactionNumber", CASE WHEN "ArCharges" < 0 THEN 'Return' ELSE 'Sales' END AS "TransactionType", "EndDate",
       "StoreName", "ArCharges", "ArPayments", "RtCustomerCode", "CustomerId", "CustomerFirstName", "CustomerLastName", "CustomerFullName",
       "CustomerEmail", "CustomerPhone", "CustomerCompany", "CustomerAddress1", "CustomerAddress2", "CustomerCity", "CustomerState",
       "CustomerZip", "CustomerQbDisplayName"
FROM "vqbCustomerAr"() WHERE NOT "IsVoided" AND "IsOrder";

CREATE VIEW "viewSpeedMenuPageItemFullDetail" AS
SELECT COALESCE(i."Id", -2 * p."Id", -2 * m."Id" - 1) AS "Id", m."Id" AS "SpeedMenuId", m."CompanyCode", m."DisplayName", m."Inactive",
       p."Id" AS "SpeedMenuPageId", p."PageName", i."Id" AS "SpeedMenuPageItemId", i."ProductId", i."ItemIndex", i."ColorARGB",
       i."FontColorARGB", i."TileSize", i."ShowImage", i."ShowSKU", i."ShowPrice", i."ShowSize", i."ShowColor", i."Visible",
       pr."Description", pr."SkuExtended", pr."Size1", pr."Size2", pr."Color", pr."Price", pr."PrimaryImageUrl" AS "ImageUrl"
FROM "SpeedMenu" m
LEFT JOIN "SpeedMenuPage" p ON p."SpeedMenuId" = m."Id"
LEFT JOIN "SpeedMenuPageItem" i ON i."SpeedMenuPageId" = p."Id"
LEFT JOIN "Product" pr ON pr."Id" = i."ProductId";

-- the defective transfers not yet received, one row each, with the sending store and the units sent
CREATE VIEW "viewTransferDefective" AS
SELECT t."Id", t."Id" AS "TransferDefectiveId", t."DestinationInvGroup", t."OriginatingInvGroup", o."DisplayName" AS "OriginatingName",
       o."Phone" AS "OriginatingPhone", (SELECT SUM(i."Quantity") FROM "TransferDefectiveItem" i WHERE i."TransferDefectiveId" = t."Id")::integer AS "TotalQuantity",
       NULL::text AS "SentBy", t."CreateDate" AS "ModifyDate", t."CreateDate", t."Id"::text AS "TransferDefectiveNumber"
FROM "TransferDefective" t
LEFT JOIN "InvGroup" o ON o."Id" = t."OriginatingInvGroup"
WHERE COALESCE(t."ReceivedBy", 0) = 0;

CREATE TABLE "FullCatalogSearchConfig" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "ShowSku" boolean,
    "ShowSkuExtended" boolean,
    "ShowDescription" boolean,
    "ShowDescription2" boolean,
    "ShowDescription3" boolean,
    "ShowDescription4" boolean,
    "ShowSize1" boolean,
    "ShowSize2" boolean,
    "ShowColor" boolean,
    "ShowDepartment" boolean,
    "ShowCategory" boolean,
    "ShowSubCategory" boolean,
    "ShowPrimaryVendor" boolean,
    "ShowBrand" boolean,
    "ShowUdf1" boolean,
    "ShowUdf2" boolean,
    "ShowUdf3" boolean,
    "ShowUdf4" boolean,
    "ShowUdf5" boolean,
    "ShowUdf6" boolean,
    "ShowUdf7" boolean,
    "ShowUdf8" boolean
);

CREATE TABLE "ShopifyLocation" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "ShopifyStoreId" bigint,
    "ShopifyLocationId" bigint,
    "RTInvGroupId" bigint,
    "RTShopifyStoreFKId" bigint
);
CREATE TABLE "BELRELIOSettings" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "AllTextToUpper" boolean,
    "SKUToUpper" boolean,
    "ClearSearchOnNoRecords" boolean,
    "AutoGenSkuExtOnLeave" boolean,
    "SKUExtDefaultsToSKU" boolean,
    "Col1InvGroupId" bigint,
    "Col2InvGroupId" bigint,
    "Col3InvGroupId" bigint,
    "Col4InvGroupId" bigint,
    "Col5InvGroupId" bigint,
    "Col6InvGroupId" bigint,
    "Col7InvGroupId" bigint,
    "Col8InvGroupId" bigint,
    "Col9InvGroupId" bigint,
    "Col10InvGroupId" bigint,
    "ShowCol1" boolean,
    "ShowCol2" boolean,
    "ShowCol3" boolean,
    "ShowCol4" boolean,
    "ShowCol5" boolean,
    "ShowCol6" boolean,
    "ShowCol7" boolean,
    "ShowCol8" boolean,
    "ShowCol9" boolean,
    "ShowCol10" boolean,
    "NPDProductStatusId" bigint,
    "NPDProductTypeId" bigint,
    "NPDDefaultReturnTypeId" bigint,
    "NPDAllowPriceChange" boolean,
    "NPDAllowPriceLevel" boolean,
    "NPDApplyRestockingFee" boolean,
    "NPDEnableSN" boolean,
    "NPDEnforceSN" boolean,
    "NPDIsTaxable" boolean,
    "NPDIsFood" boolean,
    "NPDIsTobacco" boolean,
    "NPDSupplementalTaxRequired" boolean,
    "NPDIsUOM" boolean,
    "NPDIsVariablePrice" boolean,
    "NPDIsCaseProduct" boolean,
    "NPDNonCommission" boolean,
    "NPDNonDiscountable" boolean,
    "NPDNonInventory" boolean,
    "NPDNonReturnable" boolean,
    "NPDIsWebItem" boolean,
    "NPDVariablePriceMin" numeric(19,4),
    "NPDVariablePriceMax" numeric(19,4),
    "CreateReceivingDocuments" boolean,
    "PromptBeforeClose" boolean,
    "WarnOnDelete" boolean,
    "UseNewProductDefaults" boolean,
    "ShowStoreShortName" boolean,
    "DeleteKeyRemovesSelectedRow" boolean,
    "CloseOnSuccessfulSave" boolean,
    "AutoSearchSku" boolean,
    "AutoSearchSKUExt" boolean,
    "AllowQuantityUpdatesOnExisting" boolean
);
CREATE TABLE "OctopusProduct" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "Sku" text,
    "WebProductId" bigint,
    "WebName" text,
    "WebDescription" text,
    "WebDescription2" text,
    "WebDescription3" text,
    "VendorId" bigint,
    "Published" boolean,
    "Inactive" boolean
);

CREATE TABLE "OctopusVariant" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "OctopusProductId" bigint,
    "WebProductId" bigint,
    "WebVariantId" bigint,
    "ProductId" bigint,
    "SkuExtended" text,
    "Inactive" boolean
);

-- stands in for the view/procedure of the same name, as a table for now
CREATE TABLE "GetLatestSnapshot" (
    "Id" bigint PRIMARY KEY,
    "InvGroupId" bigint,
    "DepartmentCode" bigint,
    "CategoryCode" bigint,
    "SubCategoryCode" bigint,
    "OnHandQty" integer,
    "OnHandCost" numeric(19,4),
    "OnHandRetail" numeric(19,4),
    "OnOrderQty" integer,
    "OnOrderCost" numeric(19,4),
    "OnOrderRetail" numeric(19,4),
    "TotalSales" numeric(19,4),
    "MonthNumeric" integer,
    "MonthString" text,
    "YearNumeric" integer,
    "CreateDate" timestamp,
    "Dicounts" numeric(19,4)
);
-- End of the entity tables (models part).

-- services
-- procStorePriceMigrate: gives up to BatchSize store quantity rows without a store price their product's price; answers how many it changed.
CREATE FUNCTION "procStorePriceMigrate"("BatchSize" integer DEFAULT 2000)
RETURNS TABLE("Id" bigint, "UpdateRowCount" integer) LANGUAGE sql AS $$
    WITH batch AS (
        SELECT q."Id", p."Price" FROM "InvStoreQty" q JOIN "Product" p ON p."Id" = q."ProductId"
        WHERE q."StorePrice" IS NULL AND p."Price" IS NOT NULL
        ORDER BY q."Id" LIMIT "BatchSize"),
    done AS (
        UPDATE "InvStoreQty" q SET "StorePrice" = b."Price", "UseStorePrice" = COALESCE(q."UseStorePrice", false)
        FROM batch b WHERE q."Id" = b."Id" RETURNING q."Id")
    SELECT COALESCE(max(done."Id"), 0), count(*)::integer FROM done;
$$;

-- procNextAvailableSku: the company's next SKU number that no product of it uses, from the "NextId" counter that the program's SKU sequence keeps
-- (its Value is the last number taken); take = true takes it, else it is only looked at.
CREATE TABLE IF NOT EXISTS "NextId" ("Name" varchar(50) NOT NULL, "Scope" varchar(60) NOT NULL, "Value" bigint NOT NULL, PRIMARY KEY ("Name", "Scope"));
-- InvGroupSequenceNum, as the receiving screen's SQL names it unquoted: each store's next number of each kind, looked at, not taken
CREATE VIEW invgroupsequencenum AS
SELECT n."Name" AS name, substr(n."Scope", 10)::bigint AS invgroupid, n."Value" + 1 AS nextid FROM "NextId" n WHERE n."Scope" LIKE 'InvGroup:%';
CREATE FUNCTION "procNextAvailableSku"(company_code bigint, take boolean DEFAULT false)
RETURNS TABLE("Id" bigint, "NextSku" text) LANGUAGE plpgsql AS $$
DECLARE
    scope text := 'Company:' || company_code;
    v bigint;
BEGIN
    LOOP
        SELECT n."Value" + 1 INTO v FROM "NextId" n WHERE n."Name" = 'SKU' AND n."Scope" = scope;
        v := COALESCE(v, 1001);
        IF take OR EXISTS (SELECT 1 FROM "Product" p WHERE p."CompanyCode" = company_code AND p."Sku" = v::text) THEN
            INSERT INTO "NextId" ("Name", "Scope", "Value") VALUES ('SKU', scope, v)
            ON CONFLICT ("Name", "Scope") DO UPDATE SET "Value" = EXCLUDED."Value";
        END IF;
        EXIT WHEN NOT EXISTS (SELECT 1 FROM "Product" p WHERE p."CompanyCode" = company_code AND p."Sku" = v::text);
    END LOOP;
    RETURN QUERY SELECT v, v::text;
END $$;

-- Takes the next number of a name within a scope (the first is 1001), on the same table as the program's NextId scripts.
CREATE FUNCTION "procNextId"("Name" text, "Scope" text)
RETURNS TABLE("Id" bigint, "NextValue" bigint) LANGUAGE sql AS $$
    INSERT INTO "NextId" ("Name", "Scope", "Value") VALUES ($1, $2, 1001)
    ON CONFLICT ("Name", "Scope") DO UPDATE SET "Value" = "NextId"."Value" + 1
    RETURNING 0::bigint, "NextId"."Value";
$$;

-- The company's next free SKUs (numbers after its last taken SKU that no product uses), as many as asked; take advances past them.
CREATE FUNCTION "procGetNextAvailableSku"(company_code bigint, sku_count integer, take boolean DEFAULT false)
RETURNS TABLE("Id" bigint, "NextSku" text) LANGUAGE plpgsql AS $$
DECLARE
    scope text := 'Company:' || company_code;
    first_free bigint;
    free bigint[];
BEGIN
    SELECT COALESCE(MAX(n."Value"), 1000) + 1 INTO first_free FROM "NextId" n WHERE n."Name" = 'SKU' AND n."Scope" = scope;
    SELECT array_agg(f.n ORDER BY f.n) INTO free FROM (
        SELECT g.n FROM generate_series(first_free, first_free + sku_count + (SELECT count(*) FROM "Product" p WHERE p."CompanyCode" = company_code)) AS g(n)
        WHERE NOT EXISTS (SELECT 1 FROM "Product" p WHERE p."CompanyCode" = company_code AND p."Sku" = g.n::text)
        ORDER BY g.n LIMIT sku_count) f;
    IF take AND free IS NOT NULL THEN
        INSERT INTO "NextId" ("Name", "Scope", "Value") VALUES ('SKU', scope, free[array_length(free, 1)])
        ON CONFLICT ("Name", "Scope") DO UPDATE SET "Value" = EXCLUDED."Value";
    END IF;
    RETURN QUERY SELECT u.n, u.n::text FROM unnest(free) AS u(n);
END $$;

-- report views (src2)
CREATE VIEW "viewWorkstationSalesReport" AS
SELECT t."Id", t."CompanyCode", t."EndDate" AS "TransactionDate", t."TransactionNumber", g."DisplayName" AS "StoreName",
       w."WorkstationName", t."Subtotal", t."TotalDiscounts", t."Taxes", t."Total"
FROM "Transaction" t
LEFT JOIN "Workstation" w ON w."WorkstationId" = t."WorkstationId"
LEFT JOIN "InvGroup" g ON g."Id" = t."InvGroupId"
WHERE NOT COALESCE(t."IsVoided", false);

CREATE VIEW "viewTransactionShippingReport" AS
SELECT s."Id", s."CompanyCode", s."TimeStamp", t."TransactionNumber", g."DisplayName" AS "StoreName",
       m."Name" AS "ShippingMethod", s."ShippingCharge", t."Total"
FROM "TransactionShippingDetail" s
JOIN "Transaction" t ON t."Id" = s."TransactionId"
LEFT JOIN "ShippingMethod" m ON m."Id" = s."ShippingMethodId"
LEFT JOIN "InvGroup" g ON g."Id" = t."InvGroupId";

CREATE VIEW "viewShippedItemsReport" AS
SELECT d."Id", d."CompanyCode", s."TimeStamp", t."TransactionNumber", g."DisplayName" AS "StoreName",
       m."Name" AS "ShippingMethod", p."SkuExtended", p."Description", d."Quantity", d."TotalLineItemPrice"
FROM "TransactionShippingDetail" s
JOIN "Transaction" t ON t."Id" = s."TransactionId"
JOIN "TransactionDetail" d ON d."TransactionId" = t."Id"
LEFT JOIN "Product" p ON p."Id" = d."ProductId"
LEFT JOIN "ShippingMethod" m ON m."Id" = s."ShippingMethodId"
LEFT JOIN "InvGroup" g ON g."Id" = t."InvGroupId";

CREATE VIEW "viewStoreCreditAuditReport" AS
SELECT a."Id", a."CompanyCode", a."TimeStamp", g."DisplayName" AS "StoreName", c."FirstName", c."LastName",
       a."ChangeType", a."OldValue", a."Amount"
FROM "StoreCreditAudit" a
LEFT JOIN "Customer" c ON c."CustomerCode"::text = a."CustomerCode"::text
LEFT JOIN "InvGroup" g ON g."Id" = a."InvGroupId";

CREATE VIEW "viewCustomerArReport" AS
SELECT a."Id", c."CompanyCode", a."LocalTimeStamp" AS "TimeStamp", c."FirstName", c."LastName", c."CustomerCompany",
       a."ResultingBalance"
FROM "ArAudit" a
JOIN "Customer" c ON c."CustomerCode"::text = a."CustomerCode"::text;

CREATE VIEW "viewArPaymentTenderReport" AS
SELECT r."Id", r."CompanyCode", t."EndDate" AS "TransactionDate", t."TransactionNumber", g."DisplayName" AS "StoreName",
       c."FirstName", c."LastName", r."TenderType", r."Amount"
FROM "ReceiptTender" r
JOIN "Transaction" t ON t."Id" = r."TransactionId"
LEFT JOIN "Customer" c ON c."CustomerCode"::text = t."CustomerCode"::text
LEFT JOIN "InvGroup" g ON g."Id" = r."InvGroupId"
WHERE NOT COALESCE(t."IsVoided", false)
  AND EXISTS (SELECT 1 FROM "TransactionDetail" d JOIN "Product" p ON p."Id" = d."ProductId"
              WHERE d."TransactionId" = t."Id" AND p."IsArPayment");

CREATE VIEW "viewCashDrawerCountReport" AS
SELECT r."Id", r."CompanyCode", t."EndDate" AS "TransactionDate", g."DisplayName" AS "StoreName", w."WorkstationName",
       r."TenderType", r."Amount"
FROM "ReceiptTender" r
JOIN "Transaction" t ON t."Id" = r."TransactionId"
LEFT JOIN "Workstation" w ON w."WorkstationId" = r."WorkstationId"
LEFT JOIN "InvGroup" g ON g."Id" = r."InvGroupId"
WHERE NOT COALESCE(t."IsVoided", false);

CREATE VIEW "viewPriceChangeAuditReport" AS
SELECT a."Id", a."CompanyCode", a."CreateDate", p."SkuExtended", p."Description", a."ModifiedField",
       a."OriginalModifiedFieldValue", a."ResultingFieldValue"
FROM "PriceChangeAudit" a
LEFT JOIN "Product" p ON p."Id" = a."ProductId";

CREATE VIEW "viewProductCostChangeAuditReport" AS
SELECT a."Id", a."CompanyCode", p."SkuExtended", p."Description", a."PreviousAverageCost", a."NewCost",
       a."NewAverageCost", a."Reason"
FROM "ProductCostChangeAudit" a
LEFT JOIN "Product" p ON p."Id" = a."ProductId";

CREATE VIEW "viewInvStoreQtyAuditReport" AS
SELECT a."Id", a."CompanyCode", a."CreateDate", g."DisplayName" AS "StoreName", a."SkuExtended", p."Description",
       a."InitialQty", a."QuantityChanged", a."ResultingQty"
FROM "InvStoreQtyAudit" a
LEFT JOIN "Product" p ON p."Id" = a."ProductId"
LEFT JOIN "InvGroup" g ON g."Id" = a."InvGroupId";

CREATE VIEW "viewSmsAuditReport" AS
SELECT s."Id", s."CompanyCode", w."WorkstationName", e."UserName", c."FirstName", c."LastName", s."ToPhone", s."TextBody"
FROM "SmsTextAudit" s
LEFT JOIN "Customer" c ON c."CustomerCode"::text = s."CustomerCode"::text
LEFT JOIN "Employee" e ON e."Id" = s."EmployeeId"
LEFT JOIN "Workstation" w ON w."WorkstationId" = s."WorkstationId";

CREATE VIEW "viewSalesOnHandReport" AS
SELECT d."Id", d."CompanyCode", t."EndDate" AS "TransactionDate", g."DisplayName" AS "StoreName", dp."Description" AS "Department",
       p."SkuExtended", p."Description", d."Quantity" AS "QtySold", d."TotalLineItemPrice" AS "SalesAmount", q."StoreQuantity" AS "OnHand",
       b."DisplayName" AS "Brand", p."PrimaryVendor" AS "Vendor", c."Description" AS "Category", p."Sku", q."OnOrderQty"::numeric AS "OnOrder"
FROM "TransactionDetail" d
JOIN "Transaction" t ON t."Id" = d."TransactionId"
JOIN "Product" p ON p."Id" = d."ProductId"
LEFT JOIN "Department" dp ON dp."DepartmentCode" = p."DepartmentCode" AND dp."CompanyCode" = p."CompanyCode"
LEFT JOIN "Category" c ON c."CategoryCode" = p."CategoryCode" AND c."CompanyCode" = p."CompanyCode"
LEFT JOIN "Brand" b ON b."Id" = p."BrandId"
LEFT JOIN "InvStoreQty" q ON q."ProductId" = d."ProductId" AND q."InvGroupId" = COALESCE(d."InvGroupId", t."InvGroupId")
LEFT JOIN "InvGroup" g ON g."Id" = COALESCE(d."InvGroupId", t."InvGroupId")
WHERE NOT COALESCE(t."IsVoided", false);

CREATE VIEW "viewServicedItemAuditReport" AS
SELECT w."Id", t."CompanyCode", t."EndDate" AS "TransactionDate", t."TransactionNumber", g."DisplayName" AS "StoreName",
       c."FirstName", c."LastName", w."ServicedItemId"
FROM "WorkOrder" w
JOIN "Transaction" t ON t."Id" = w."TransactionId"
LEFT JOIN "Customer" c ON c."CustomerCode"::text = t."CustomerCode"::text
LEFT JOIN "InvGroup" g ON g."Id" = t."InvGroupId"
WHERE w."ServicedItemId" IS NOT NULL;

CREATE VIEW "viewTillAdjustReport" AS
SELECT r."Id", r."CompanyCode", t."EndDate" AS "TransactionDate", t."TransactionNumber", g."DisplayName" AS "StoreName",
       w."WorkstationName", r."TenderType", r."Amount"
FROM "ReceiptTender" r
JOIN "Transaction" t ON t."Id" = r."TransactionId"
LEFT JOIN "Workstation" w ON w."WorkstationId" = r."WorkstationId"
LEFT JOIN "InvGroup" g ON g."Id" = r."InvGroupId"
WHERE NOT COALESCE(t."IsVoided", false)
  AND NOT EXISTS (SELECT 1 FROM "TransactionDetail" d WHERE d."TransactionId" = t."Id");

CREATE VIEW "viewCustomerSalesSkuExtReport" AS
SELECT d."Id", d."CompanyCode", t."EndDate" AS "TransactionDate", c."CustomerCode", c."FirstName", c."LastName", c."Email",
       p."SkuExtended", p."Description", d."Quantity", d."TotalLineItemPrice"
FROM "TransactionDetail" d
JOIN "Transaction" t ON t."Id" = d."TransactionId"
JOIN "Customer" c ON c."CustomerCode"::text = t."CustomerCode"::text
JOIN "Product" p ON p."Id" = d."ProductId"
WHERE NOT COALESCE(t."IsVoided", false);


-- the open invoices pulled from QuickBooks, each with the local customer its QuickBooks customer is mapped to;
-- ExcludeFullyPaid holds for an invoice with a balance left, the rows that criterion keeps
CREATE VIEW "viewQuickBooksUnpaidInvoice" AS
SELECT i."Id", i."CompanyCode", m."RtCustomerCode" AS "CustomerCode", COALESCE(i."Balance", 0) = 0 AS "FullyPaid",
       i."Customer", i."DocNumber", i."DueDate", i."TotalAmt", i."Balance", COALESCE(i."TotalAmt", 0) - COALESCE(i."Balance", 0) AS "AmountPaid",
       i."LastUpdatedTime" AS "LastUpdateTime"
FROM "QB_UnPaidInvoice" i
LEFT JOIN "QB_CustomerMaster" m ON m."QuickBookId" = i."CustomerID" AND m."CompanyCode" IS NOT DISTINCT FROM i."CompanyCode";

-- each customer, keyed by its customer code, as the load test looks its sales-history total up
CREATE VIEW "viewCustomerSalesHistoryTotal" AS
SELECT c."CustomerCode" AS "Id" FROM "Customer" c;

CREATE TABLE "QbExportSet" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "DisplayName" text,
    "ExportType" text
);

CREATE VIEW "viewQbExportSet" AS
SELECT s."Id", s."CompanyCode", s."DisplayName", s."ExportType",
    (SELECT count(*)::integer FROM "QbExportHistory" h WHERE h."QbExportSetId" = s."Id") AS "BatchCount",
    (SELECT max(h."DateRangeEnd") FROM "QbExportHistory" h WHERE h."QbExportSetId" = s."Id") AS "LastRun"
FROM "QbExportSet" s;



CREATE VIEW "viewQuickBooksCustomerArVoids" AS
SELECT "Id", "CompanyCode", "TransactionNumber", CASE WHEN "ArCharges" > 0 THEN 'Return' ELSE 'Sales' END AS "TransactionType",
       COALESCE("VoidedDate", "EndDate") AS "EndDate", "StoreName", -"ArCharges" AS "ArCharges", -"ArPayments" AS "ArPayments", "RtCustomerCode",
       "CustomerId", "CustomerFirstName", "CustomerLastName", "CustomerFullName", "CustomerEmail", "CustomerPhone", "CustomerCompany",
       "CustomerAddress1", "CustomerAddress2", "CustomerCity", "CustomerState", "CustomerZip", "CustomerQbDisplayName"
FROM "vqbCustomerAr"() WHERE "IsVoided";

-- each export batch of a set with the user who ran it
CREATE VIEW "viewQbExportHistory" AS
SELECT h."Id", h."CompanyCode", h."QbExportSetId", h."BatchId"::integer AS "BatchId", h."DateRangeStart" AS "StartDate",
       h."DateRangeEnd" AS "EndDate", e."UserName" AS "Username"
FROM "QbExportHistory" h
LEFT JOIN "Employee" e ON e."Id" = h."CreatedBy";

CREATE TABLE "Zout" (
    "Id" bigserial PRIMARY KEY,
    "WorkstationId" bigint,
    "InvGroupId" bigint,
    "EmployeeId" bigint,
    "CompanyCode" bigint,
    "EndTime" timestamp,
    "StartTime" timestamp,
    "CashTotal" numeric(19,4),
    "TotalDenomAmount" numeric(19,4),
    "CreditCardTotal" numeric(19,4),
    "CheckTotal" numeric(19,4),
    "CashDiscrepency" numeric(19,4)
);

CREATE TABLE "TransfersPendingReceiving" (
    "Id" bigserial PRIMARY KEY,
    "DestinationInvGroupId" bigint,
    "SourceInvGroupId" bigint,
    "POId" bigint
);

CREATE TABLE "RtImage" (
    "Id" bigserial PRIMARY KEY,
    "ImageName" text,
    "ImageData" bytea,
    "Inactive" boolean
);

CREATE TABLE "QB_ItemMaster" (
    "Id" bigserial PRIMARY KEY,
    "QuickBookId" integer,
    "CompanyCode" bigint,
    "Name" text,
    "ItemType" text,
    "Active" boolean
);

-- The item master procedure: Insert keeps an Online item by its id, InsertD a Desktop item.
CREATE FUNCTION "Sp_QBItem"("Mode" text, "QuickBookId" text DEFAULT NULL, "Name" text DEFAULT NULL, "ItemType" text DEFAULT NULL,
                            "Active" boolean DEFAULT NULL, "QuickBookDId" text DEFAULT NULL, "ItemTypeD" text DEFAULT NULL, "ActiveD" boolean DEFAULT NULL)
RETURNS SETOF "QB_ItemMaster" LANGUAGE plpgsql AS $$
BEGIN
    IF $1 IN ('Insert', 'InsertD') THEN
        INSERT INTO "QB_ItemMaster" ("QuickBookId", "Name", "ItemType", "Active") VALUES (CASE WHEN $2 ~ '^[0-9]+$' THEN $2::integer END, $3, COALESCE($4, $7), COALESCE($5, $8));
    END IF;
    RETURN QUERY SELECT i.* FROM "QB_ItemMaster" i WHERE $1 = 'Select' ORDER BY i."Id";
END $$;

CREATE TABLE "SerialNumberAudit" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "InvGroupId" bigint,
    "EmployeeId" bigint,
    "SerialNumberId" bigint,
    "ProductId" bigint,
    "SerialNumber" text,
    "ActionType" text,
    "Memo" text,
    "ReceivingDetailId" bigint,
    "CreateDate" timestamp
);

CREATE TABLE "WebPricePushRequest" (
    "Id" bigserial PRIMARY KEY,
    "ProductId" bigint,
    "Processed" boolean
);

CREATE TABLE "OctopusOrder" (
    "Id" bigserial PRIMARY KEY,
    "CompanyCode" bigint,
    "OrderNumber" bigint,
    "ClosedAt" timestamp,
    "AssignedInvGroupId" bigint,
    "TransactionId" bigint
);

CREATE TABLE "OctopusOrderLineItem" (
    "Id" bigserial PRIMARY KEY,
    "OctopusOrderId" bigint,
    "Sku" text,
    "Quantity" numeric(19,4)
);

-- views: vsales
-- A sale line: a detail row of a completed transaction that was not voided; allocated when a sales-order allocation audit (QtyTypeId 2) names its transaction and product.
CREATE VIEW "viewTransactionFullDetail" AS
SELECT d."Id", t."CompanyCode", t."TransactionTypeId", d."UOMUsed",
       EXISTS (SELECT 1 FROM "InvStoreQtyAudit" a WHERE a."TransactionId" = t."Id" AND a."ProductId" = d."ProductId" AND a."QtyTypeId" = 2) AS "IsAllocated", t."Id" AS "TransactionId",
       COALESCE(d."Quantity", 0)::integer AS "Quantity", COALESCE(d."UOMQty", 0)::numeric(19,4) AS "UOMQty",
       COALESCE(dp."Description", d."FlashDepartment") AS "Department", t."EndDate", t."Cashier",
       COALESCE(t."EmployeeId", 0) AS "CreatedBy", e."UserName" AS "EmployeeUsername", COALESCE(d."ProductId", 0) AS "ProductId",
       COALESCE(d."TotalLineItemPrice", 0)::numeric(19,4) AS "ExtPrice", COALESCE(t."EndDate", t."StartDate") AS "FilterDate", t."InvGroupId",
       t."TransactionStatus", t."WorkstationId", t."TransactionNumber", t."StartDate", COALESCE(t."Subtotal", 0)::numeric(19,4) AS "Subtotal",
       COALESCE(t."TotalDiscounts", 0)::numeric(19,4) AS "TotalDiscounts", COALESCE(t."Taxes", 0)::numeric(19,4) AS "Taxes",
       COALESCE(t."Total", 0)::numeric(19,4) AS "Total", tt."Display" AS "TransactionType", g."DisplayName" AS "InvGroupName",
       NULLIF(CONCAT_WS(' ', c."FirstName", c."LastName"), '') AS "CustomerName", c."Email" AS "CustomerEmail",
       p."Sku" AS "ProductSku", p."SkuExtended" AS "ProductSkuExtended", COALESCE(p."Description", d."FlashDescription") AS "ProductDescription",
       COALESCE(p."Size1", d."FlashSize1") AS "ProductSize1", COALESCE(p."Size2", d."FlashSize2") AS "ProductSize2", COALESCE(p."Color", d."FlashColor") AS "ProductColor",
       COALESCE(d."UnitPrice", 0)::numeric(19,4) AS "UnitPrice", COALESCE(d."TotalLineItemPrice", 0)::numeric(19,4) AS "TotalLineItemPrice",
       COALESCE(t."TotalPayments", 0)::numeric(19,4) AS "TotalPayments", c."Phone" AS "CustomerPhone", c."CustomerCompany", COALESCE(t."IsVoided", false) AS "IsVoided",
       t."VoidedDate", t."VoidedReason", (SELECT w."WorkstationName" FROM "Workstation" w WHERE w."WorkstationId" = t."WorkstationId") AS "WorkstationName",
       t."Notes1", t."Notes2", t."Notes3", t."Notes4", t."NotesLong"
FROM "TransactionDetail" d
JOIN "Transaction" t ON t."Id" = d."TransactionId"
LEFT JOIN "Product" p ON p."Id" = d."ProductId"
LEFT JOIN "Department" dp ON dp."Id" = (SELECT x."Id" FROM "Department" x WHERE x."Id" = p."DepartmentId" OR (x."DepartmentCode" = p."DepartmentCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1)
LEFT JOIN "Employee" e ON e."Id" = t."EmployeeId"
LEFT JOIN "TransactionType" tt ON tt."Id" = t."TransactionTypeId"
LEFT JOIN "InvGroup" g ON g."Id" = t."InvGroupId"
LEFT JOIN "Customer" c ON c."CustomerCode" = t."CustomerCode";

CREATE VIEW "viewStoreTransactionAmounts" AS
SELECT d."Id", t."Id" AS "TransactionId",
       (COALESCE(p."AverageCost", 0) * (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0)))::numeric(19,4) AS "ProductAverageCost",
       COALESCE(d."TotalLineItemPrice", 0)::numeric(19,4) AS "TotalLineItemPrice", COALESCE(d."Tax", 0)::numeric(19,4) AS "Tax",
       COALESCE(d."Quantity", 0)::integer AS "Quantity", COALESCE(d."UOMQty", 0)::numeric(19,4) AS "UOMQty",
       t."CompanyCode", t."EndDate", t."TransactionStatus"
FROM "TransactionDetail" d
JOIN "Transaction" t ON t."Id" = d."TransactionId"
LEFT JOIN "Product" p ON p."Id" = d."ProductId"
WHERE NOT COALESCE(t."IsVoided", false);

CREATE VIEW "viewProductSales" AS
SELECT d."Id",
       t."CompanyCode",
       t."Id" AS "TransactionId",
       t."TransactionNumber",
       t."TransactionStatus",
       tt."Display" AS "TransactionType",
       t."EndDate",
       (current_date - t."EndDate"::date)::integer AS "TransactionAge",
       t."InvGroupId",
       g."DisplayName",
       g."Address1" AS "StoreAddress1",
       g."Address2" AS "StoreAddress2",
       g."City" AS "StoreCity",
       g."State" AS "StoreState",
       g."Zip" AS "StoreZip",
       w."WorkstationName",
       ce."UserName" AS "Cashier",
       e."FirstName" AS "EmpFirstName",
       e."LastName" AS "EmpLastName",
       e."UserName" AS "EmpUsername",
       t."CustomerCode",
       c."CustomerId" AS "CustId",
       c."FirstName" AS "CustFirstName",
       c."LastName" AS "CustLastName",
       c."FullName" AS "CustFullName",
       c."CustomerCompany",
       c."Email" AS "CustEmail",
       c."Phone" AS "CustPhone",
       c."Mobile" AS "CustMobile",
       NULL::text AS "CustFax",
       ca."Address1" AS "CustAddress1",
       ca."Address2" AS "CustAddress2",
       ca."City" AS "CustCity",
       ca."State" AS "CustState",
       ca."Zip" AS "CustZip",
       NULL::text AS "CustCountry",
       (concat_ws(' ', ca."City" || ',', ca."State", ca."Zip"))::text AS "CustCityStateZip",
       (COALESCE(c."IsTaxExempt", false))::boolean AS "CustTaxExempt",
       (COALESCE(c."StoreCredit", 0))::numeric(19,4) AS "CustomerStoreCredit",
       c."CreateDate" AS "CustomerCreateDate",
       d."ProductId",
       p."Sku",
       (COALESCE(p."SkuExtended", d."FlashBarcode"))::text AS "SkuExtended",
       (COALESCE(p."Description", d."FlashDescription"))::text AS "Description",
       p."Description2",
       p."Description3",
       p."Description4",
       p."Description" AS "StyleDescription",
       (COALESCE(p."Size1", d."FlashSize1"))::text AS "Size1",
       (COALESCE(p."Size2", d."FlashSize2"))::text AS "Size2",
       (COALESCE(p."Color", d."FlashColor"))::text AS "Color",
       (COALESCE((SELECT x."Description" FROM "Department" x WHERE x."Id" = p."DepartmentId" OR (x."DepartmentCode" = p."DepartmentCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1), d."FlashDepartment"))::text AS "Department",
       ((SELECT x."Description" FROM "Category" x WHERE x."Id" = p."CategoryId" OR (x."CategoryCode" = p."CategoryCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1))::text AS "Category",
       ((SELECT x."Description" FROM "SubCategory" x WHERE x."Id" = COALESCE(p."SubCategoryId", p."SubCategoryCode") LIMIT 1))::text AS "SubCategory",
       b."DisplayName" AS "Brand",
       (COALESCE(d."PrimaryVendor", p."PrimaryVendor"))::text AS "PrimaryVendor",
       p."PrimaryVendorItemNum",
       p."MfgPartNum",
       p."ProductStatusName",
       p."UDF1" AS "ProductUdf1",
       p."UDF2" AS "ProductUdf2",
       p."UDF3" AS "ProductUdf3",
       p."UDF4" AS "ProductUdf4",
       p."UDF5" AS "ProductUdf5",
       p."UDF6" AS "ProductUdf6",
       (COALESCE(p."IsTaxable", d."FlashIsTaxable", false))::boolean AS "IsTaxable",
       (COALESCE(p."Msrp", 0))::numeric(19,4) AS "Msrp",
       (COALESCE(p."LastCost", 0))::numeric(19,4) AS "LastCost",
       p."LastRcvd",
       ((SELECT max(x."EndDate") FROM "Transaction" x JOIN "TransactionDetail" y ON y."TransactionId" = x."Id" WHERE y."ProductId" = d."ProductId" AND x."TransactionStatus" = 'Complete'))::timestamp AS "LastSold",
       d."Notes",
       d."ReturnReason",
       (d."ReturnTypeId"::text)::text AS "ReturnType",
       ((SELECT x."Name" FROM "Coupon" x WHERE x."Id" = d."CouponId"))::text AS "PromotionName",
       (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0))::numeric(19,4) AS "Quantity",
       (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0))::numeric(19,4) AS "SoldQty",
       (COALESCE(d."UnitPrice", 0))::numeric(19,4) AS "UnitPrice",
       (COALESCE(d."OrigPrice", 0))::numeric(19,4) AS "OrigPrice",
       (COALESCE(d."UnitPrice", 0) * (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0)))::numeric(19,4) AS "ExtUnitPrice",
       (COALESCE(d."OrigPrice", 0) * (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0)))::numeric(19,4) AS "ExtOrigPrice",
       (COALESCE(d."OrigPrice", 0) * (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0)))::numeric(19,4) AS "LineOrigPrice",
       (COALESCE(d."DiscountAmount", 0))::numeric(19,4) AS "DiscountAmount",
       (COALESCE(d."DiscountAmount", 0))::numeric(19,4) AS "AverageDiscountAmount",
       (COALESCE(d."TotalLineItemPrice", 0))::numeric(19,4) AS "TotalLineItemPrice",
       (COALESCE(d."Tax", 0))::numeric(19,4) AS "Tax",
       (COALESCE(d."Tax", 0))::numeric(19,4) AS "EffectiveTax",
       (COALESCE(d."TotalLineItemPrice", 0) + COALESCE(d."Tax", 0))::numeric(19,4) AS "TotalWithTax",
       (COALESCE(d."TotalLineItemPrice", 0) * COALESCE(d."StateTaxRate", 0))::numeric(19,4) AS "StateTaxAmount",
       (COALESCE(d."TotalLineItemPrice", 0) * COALESCE(d."CountyTaxRate", 0))::numeric(19,4) AS "CountyTaxAmount",
       (COALESCE(d."TotalLineItemPrice", 0) * COALESCE(d."CityTaxRate", 0))::numeric(19,4) AS "CityTaxAmount",
       (COALESCE(d."TotalLineItemPrice", 0) * COALESCE(d."SpecialTaxRate", 0))::numeric(19,4) AS "SpecialTaxAmount",
       (COALESCE(d."TotalLineItemPrice", 0) * COALESCE(d."FoodTaxRate", 0))::numeric(19,4) AS "FoodTaxAmount",
       (COALESCE(d."TotalLineItemPrice", 0) * COALESCE(d."TobaccoTaxRate", 0))::numeric(19,4) AS "TobaccoTaxAmount",
       (COALESCE(d."TotalLineItemPrice", 0) * COALESCE(d."WholesaleTaxRate", 0))::numeric(19,4) AS "WholesaleTaxAmount",
       (COALESCE(d."Cost", 0))::numeric(19,4) AS "UnitCost",
       (COALESCE(d."Cost", 0) * (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0)))::numeric(19,4) AS "Cost",
       (COALESCE(d."Cost", 0) * (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0)))::numeric(19,4) AS "EffectiveCost",
       (COALESCE(d."TotalLineItemPrice", 0) - COALESCE(d."Cost", 0) * (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0)))::numeric(19,4) AS "Margin",
       (COALESCE(d."TotalLineItemPrice", 0) - COALESCE(d."Cost", 0) * (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0)))::numeric(19,4) AS "LineItemMargin"
FROM "TransactionDetail" d
JOIN "Transaction" t ON t."Id" = d."TransactionId"
LEFT JOIN "Product" p ON p."Id" = d."ProductId"
LEFT JOIN "TransactionType" tt ON tt."Id" = t."TransactionTypeId"
LEFT JOIN "InvGroup" g ON g."Id" = t."InvGroupId"
LEFT JOIN "Workstation" w ON w."WorkstationId" = t."WorkstationId"
LEFT JOIN "Employee" e ON e."Id" = t."EmployeeId"
LEFT JOIN "Employee" ce ON ce."Id" = t."Cashier"
LEFT JOIN "Customer" c ON c."CustomerCode" = t."CustomerCode"
LEFT JOIN LATERAL (SELECT a.* FROM "CustomerAddress" a WHERE a."CustomerCode" = c."CustomerCode" ORDER BY a."IsPrimary" DESC NULLS LAST, a."Id" LIMIT 1) ca ON true
LEFT JOIN "Brand" b ON b."Id" = p."BrandId"
WHERE d."ProductId" IS NOT NULL AND NOT COALESCE(t."IsVoided", false);

-- Lines that earn their salesperson a commission.
CREATE VIEW "viewCommissionDetail" AS
SELECT d."Id",
       t."CompanyCode",
       t."Id" AS "TransactionId",
       t."TransactionNumber",
       t."TransactionStatus",
       tt."Display" AS "TransactionType",
       t."EndDate" AS "Timestamp",
       t."InvGroupId",
       g."DisplayName" AS "StoreName",
       w."WorkstationName",
       t."SalespersonId" AS "EmployeeId",
       e."UserName",
       e."FirstName" AS "EmpFirstName",
       e."LastName" AS "EmpLastName",
       d."ProductId",
       p."Sku",
       (COALESCE(p."SkuExtended", d."FlashBarcode"))::text AS "SkuExtended",
       (COALESCE(p."Description", d."FlashDescription"))::text AS "Description",
       (COALESCE(p."Size1", d."FlashSize1"))::text AS "Size1",
       (COALESCE(p."Size2", d."FlashSize2"))::text AS "Size2",
       (COALESCE(p."Color", d."FlashColor"))::text AS "Color",
       (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0))::numeric(19,4) AS "Quantity",
       (COALESCE(d."UnitPrice", 0))::numeric(19,4) AS "UnitPrice",
       (COALESCE(d."TotalLineItemPrice", 0))::numeric(19,4) AS "TotalLineItemPrice",
       (COALESCE(ci."DefaultCommissionRate", 0))::numeric(19,4) AS "CommissionRate",
       (1)::numeric(19,4) AS "SplitPercentage",
       (COALESCE(d."TotalLineItemPrice", 0) * COALESCE(ci."DefaultCommissionRate", 0))::numeric(19,4) AS "CommissionAmount"
FROM "TransactionDetail" d
JOIN "Transaction" t ON t."Id" = d."TransactionId"
LEFT JOIN "Product" p ON p."Id" = d."ProductId"
LEFT JOIN "TransactionType" tt ON tt."Id" = t."TransactionTypeId"
LEFT JOIN "InvGroup" g ON g."Id" = t."InvGroupId"
LEFT JOIN "Workstation" w ON w."WorkstationId" = t."WorkstationId"
LEFT JOIN "Employee" e ON e."Id" = t."SalespersonId"
LEFT JOIN "CompanyInfo" ci ON ci."CompanyCode" = t."CompanyCode"
WHERE t."SalespersonId" IS NOT NULL AND NOT COALESCE(t."IsVoided", false)
  AND NOT COALESCE(p."NonCommission", d."FlashIsNonCommission", false);

CREATE VIEW "viewTransactionDetailSpiff" AS
SELECT d."Id",
       (COALESCE(t."InvGroupId", d."InvGroupId"))::bigint AS "InvGroupId",
       t."StartDate" AS "TransactionStartDate",
       t."EndDate" AS "TransactionEndDate",
       t."TransactionNumber",
       g."DisplayName" AS "StoreName",
       e."UserName",
       e."FirstName" AS "EmpFirstName",
       e."LastName" AS "EmpLastName",
       (COALESCE(p."SkuExtended", d."FlashBarcode"))::text AS "SkuExtended",
       (COALESCE(p."Description", d."FlashDescription"))::text AS "Description",
       (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0))::numeric(19,4) AS "Quantity",
       (COALESCE(d."TotalLineItemPrice", 0))::numeric(19,4) AS "TotalLineItemPrice",
       (COALESCE(d."SpiffAmount", 0))::numeric(19,4) AS "SpiffAmount",
       (COALESCE(d."SpiffAmount", 0) * (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0)))::numeric(19,4) AS "TotalSpiff"
FROM "TransactionDetail" d
JOIN "Transaction" t ON t."Id" = d."TransactionId"
LEFT JOIN "Product" p ON p."Id" = d."ProductId"
LEFT JOIN "InvGroup" g ON g."Id" = COALESCE(t."InvGroupId", d."InvGroupId")
LEFT JOIN "Employee" e ON e."Id" = COALESCE(t."SalespersonId", t."EmployeeId")
WHERE COALESCE(d."SpiffAmount", 0) <> 0 AND NOT COALESCE(t."IsVoided", false);

-- One row per store and day of completed sales; EndDate is the day.
CREATE VIEW "viewQuickBooksStoreDailySummary" AS
SELECT g."Id" * 100000 + (t."EndDate"::date - DATE '2000-01-01') AS "Id", g."CompanyCode", g."DisplayName" AS "StoreName",
       (g."Id" * 100000 + (t."EndDate"::date - DATE '2000-01-01'))::text AS "PkId", t."EndDate"::date::timestamp AS "EndDate",
       string_agg(DISTINCT w."WorkstationName", ', ') AS "WorkstationName", sum(COALESCE(t."Subtotal", 0)) AS "TransactionSubTotal",
       sum(COALESCE(t."Taxes", 0)) AS "Tax", sum(COALESCE(t."TotalDiscounts", 0)) AS "TotalDiscounts", 0::numeric AS "ShippingCharge",
       sum((SELECT COALESCE(sum(COALESCE(d."Cost", 0) * (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0))), 0)
            FROM "TransactionDetail" d WHERE d."TransactionId" = t."Id")) AS "CostOfGoodsSold", sum(COALESCE(t."Total", 0)) AS "TransactionTotal"
FROM "Transaction" t
JOIN "InvGroup" g ON g."Id" = t."InvGroupId"
LEFT JOIN "Workstation" w ON w."WorkstationId" = t."WorkstationId"
WHERE t."TransactionStatus" = 'Complete' AND NOT COALESCE(t."IsVoided", false) AND t."EndDate" IS NOT NULL
GROUP BY g."Id", g."CompanyCode", g."DisplayName", t."EndDate"::date;

-- The store daily summaries for QuickBooks, as the console's procedure lists them.
CREATE FUNCTION "SP_QuickBooksStoreDailySummary"("Mode" text DEFAULT 'Select') RETURNS SETOF "viewQuickBooksStoreDailySummary" LANGUAGE sql STABLE AS $$
SELECT * FROM "viewQuickBooksStoreDailySummary" ORDER BY "EndDate", "Id"
$$;

-- Transactions that charged or paid a customer's account (see "vqbCustomerAr").
CREATE VIEW "viewQuickBooksCustomerAr" AS
SELECT "Id", "CompanyCode", "TransactionNumber", CASE WHEN "ArCharges" < 0 THEN 'Return' ELSE 'Sales' END AS "TransactionType", "EndDate",
       "StoreName", "ArCharges", "ArPayments", "RtCustomerCode", "CustomerId", "CustomerFirstName", "CustomerLastName", "CustomerFullName",
       "CustomerEmail", "CustomerPhone", "CustomerCompany", "CustomerAddress1", "CustomerAddress2", "CustomerCity", "CustomerState",
       "CustomerZip", "CustomerQbDisplayName"
FROM "vqbCustomerAr"() WHERE NOT "IsVoided" AND NOT "IsOrder";

-- The AR transactions for QuickBooks, as the console's procedure lists them.
CREATE FUNCTION "SP_QuickBooksCustomerAR"("Mode" text DEFAULT 'Select') RETURNS SETOF "viewQuickBooksCustomerAr" LANGUAGE sql STABLE AS $$
SELECT * FROM "viewQuickBooksCustomerAr" ORDER BY "EndDate", "Id"
$$;

-- The sale lines of a company's transactions with a status, ended in [StartDate, EndDate).
CREATE FUNCTION "vsalesLines"("CompanyCode" bigint, "StartDate" timestamp, "EndDate" timestamp, "TransactionStatus" text)
RETURNS TABLE ("TransactionId" bigint, "InvGroupId" bigint, "ProductId" bigint, "DepartmentId" bigint, "Qty" numeric, "Sales" numeric, "Tax" numeric)
LANGUAGE sql STABLE AS $$
SELECT t."Id", t."InvGroupId", d."ProductId", (SELECT x."Id" FROM "Department" x WHERE x."Id" = p."DepartmentId" OR (x."DepartmentCode" = p."DepartmentCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1), COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0),
       COALESCE(d."TotalLineItemPrice", 0), COALESCE(d."Tax", 0)
FROM "TransactionDetail" d
JOIN "Transaction" t ON t."Id" = d."TransactionId"
LEFT JOIN "Product" p ON p."Id" = d."ProductId"
WHERE ($1 IS NULL OR t."CompanyCode" = $1) AND ($2 IS NULL OR t."EndDate" >= $2) AND ($3 IS NULL OR t."EndDate" < $3)
  AND ($4 IS NULL OR t."TransactionStatus" = $4) AND NOT COALESCE(t."IsVoided", false)
$$;

-- Stores by sales before tax, highest first.
CREATE FUNCTION "procStoreSales"("CompanyCode" bigint DEFAULT NULL, "TransactionStatus" text DEFAULT NULL,
    "StartDate" timestamp DEFAULT NULL, "EndDate" timestamp DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "StoreCode" text, "BeforeTax" numeric(19,4), "Tax" numeric(19,4), "Total" numeric(19,4), "Transactions" integer)
LANGUAGE sql STABLE AS $$
SELECT l."InvGroupId", COALESCE(g."StoreAbvName", g."DisplayName"), sum(l."Sales"), sum(l."Tax"), sum(l."Sales" + l."Tax"),
       count(DISTINCT l."TransactionId")::integer
FROM "vsalesLines"($1, $3, $4, $2) l LEFT JOIN "InvGroup" g ON g."Id" = l."InvGroupId" WHERE l."InvGroupId" IS NOT NULL
GROUP BY l."InvGroupId", g."StoreAbvName", g."DisplayName" ORDER BY sum(l."Sales") DESC
$$;

-- the dashboard's pass-through call of procStoreSales: its columns by position (store id, store code, before tax, tax, total, count)
CREATE FUNCTION "procStoreSalesPS"("pCompanyCode" bigint DEFAULT NULL, "pStartDate" timestamp DEFAULT NULL,
    "pEndDate" timestamp DEFAULT NULL, "pTransactionStatus" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "StoreCode" text, "BeforeTax" numeric(19,4), "Tax" numeric(19,4), "Total" numeric(19,4), "Transactions" integer)
LANGUAGE sql STABLE AS $$
SELECT * FROM "procStoreSales"($1, $4, $2, $3)
$$;

CREATE FUNCTION "procTopDepartmentsBySales"("CompanyCode" bigint DEFAULT NULL, "TransactionStatus" text DEFAULT NULL,
    "StartDate" timestamp DEFAULT NULL, "EndDate" timestamp DEFAULT NULL, "TopCount" integer DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Department" text, "Quantity" integer, "ExtPrice" numeric(19,4)) LANGUAGE sql STABLE AS $$
SELECT l."DepartmentId", dp."Description", sum(l."Qty")::integer, sum(l."Sales")
FROM "vsalesLines"($1, $3, $4, $2) l LEFT JOIN "Department" dp ON dp."Id" = l."DepartmentId" WHERE l."DepartmentId" IS NOT NULL
GROUP BY l."DepartmentId", dp."Description" ORDER BY sum(l."Sales") DESC LIMIT $5
$$;

CREATE FUNCTION "procTopProductSales"("CompanyCode" bigint DEFAULT NULL, "TransactionStatus" text DEFAULT NULL,
    "StartDate" timestamp DEFAULT NULL, "EndDate" timestamp DEFAULT NULL, "TopCount" integer DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Sku" text, "Description" text, "Quantity" integer, "ExtPrice" numeric(19,4)) LANGUAGE sql STABLE AS $$
SELECT l."ProductId", p."Sku", p."Description", sum(l."Qty")::integer, sum(l."Sales")
FROM "vsalesLines"($1, $3, $4, $2) l LEFT JOIN "Product" p ON p."Id" = l."ProductId" WHERE l."ProductId" IS NOT NULL
GROUP BY l."ProductId", p."Sku", p."Description" ORDER BY sum(l."Sales") DESC LIMIT $5
$$;

CREATE FUNCTION "procTotalProductQuantitiesSoldByDateRange"("CompanyCode" bigint DEFAULT NULL, "StartDate" timestamp DEFAULT NULL,
    "EndDate" timestamp DEFAULT NULL, "TransactionStatus" text DEFAULT NULL, "TopCount" integer DEFAULT NULL)
RETURNS TABLE ("Id" bigint) LANGUAGE sql STABLE AS $$
SELECT l."ProductId" FROM "vsalesLines"($1, $2, $3, $4) l WHERE l."ProductId" IS NOT NULL
GROUP BY l."ProductId" ORDER BY sum(l."Qty") DESC LIMIT $5
$$;

-- A store's quantity of each product as the selected day began: the result of the last change before it, else what
-- the first change from it started from, else the quantity now; with the product, the store and the values at cost and
-- at catalog price. No store (0) gives every store.
CREATE FUNCTION "procBeginQtyByDate"("CompanyCode" bigint DEFAULT NULL, "SelectedDate" timestamp DEFAULT NULL, "InvGroupId" bigint DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "InvGroupId" bigint, "StoreName" text, "ProductId" bigint, "Sku" text, "SkuExtended" text, "Description" text,
    "Description2" text, "Description3" text, "Description4" text, "Size1" text, "Size2" text, "Color" text, "Department" text, "Category" text,
    "SubCategory" text, "DateStart" timestamp, "QtyStart" numeric(19,4), "AverageCost" numeric(19,4), "CatalogPrice" numeric(19,4),
    "ExtAverageCost" numeric(19,4), "ExtCatalogPrice" numeric(19,4)) LANGUAGE sql STABLE AS $$
SELECT b."Id", b."InvGroupId", g."DisplayName", p."Id", p."Sku", p."SkuExtended", p."Description", p."Description2", p."Description3",
       p."Description4", p."Size1", p."Size2", p."Color",
       (SELECT x."Description" FROM "Department" x WHERE x."Id" = p."DepartmentId" OR (x."DepartmentCode" = p."DepartmentCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1),
       (SELECT x."Description" FROM "Category" x WHERE x."Id" = p."CategoryId" OR (x."CategoryCode" = p."CategoryCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1),
       (SELECT x."Description" FROM "SubCategory" x WHERE x."Id" = COALESCE(p."SubCategoryId", p."SubCategoryCode") LIMIT 1),
       $2, b."QtyStart", COALESCE(p."AverageCost", 0)::numeric(19,4), COALESCE(p."Price", 0)::numeric(19,4),
       (b."QtyStart" * COALESCE(p."AverageCost", 0))::numeric(19,4), (b."QtyStart" * COALESCE(p."Price", 0))::numeric(19,4)
FROM (SELECT q."Id", q."InvGroupId", q."ProductId", COALESCE(
    (SELECT COALESCE(a."ResultingQty", 0) + COALESCE(a."UOMResultingQTY", 0) FROM "InvStoreQtyAudit" a
     WHERE a."InvStoreQtyId" = q."Id" AND a."CreateDate" < $2 ORDER BY a."CreateDate" DESC, a."Id" DESC LIMIT 1),
    (SELECT COALESCE(a."InitialQty", 0) + COALESCE(a."UOMInitialQty", 0) FROM "InvStoreQtyAudit" a
     WHERE a."InvStoreQtyId" = q."Id" AND a."CreateDate" >= $2 ORDER BY a."CreateDate", a."Id" LIMIT 1),
    COALESCE(q."StoreQuantity", 0) + COALESCE(q."UOMStoreQty", 0))::numeric(19,4) AS "QtyStart"
FROM "InvStoreQty" q
WHERE ($1 IS NULL OR q."CompanyCode" = $1) AND (COALESCE($3, 0) = 0 OR q."InvGroupId" = $3)) b
LEFT JOIN "Product" p ON p."Id" = b."ProductId"
LEFT JOIN "InvGroup" g ON g."Id" = b."InvGroupId"
$$;

-- Gift cards sold, and gift-card tenders taken or refunded, between the dates.
CREATE FUNCTION "procGiftCardHistory"("CompanyCode" bigint DEFAULT NULL, "GetStartDate" timestamp DEFAULT NULL, "GetEndDate" timestamp DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "CompanyCode" bigint, "TransactionNumber" text, "TenderTimeStamp" timestamp, "ActionType" text, "TenderType" text,
    "Description" text, "Amount" numeric(19,4), "CardLast4" text, "Reason" text, "StoreName" text, "WorkstationName" text, "UserName" text)
LANGUAGE sql STABLE AS $$
SELECT h.* FROM (
SELECT d."Id", t."CompanyCode", t."TransactionNumber", t."EndDate", 'Sold'::text, NULL::text, COALESCE(p."Description", d."FlashDescription"),
       COALESCE(d."TotalLineItemPrice", 0)::numeric(19,4), NULL::text, d."Notes", g."DisplayName", w."WorkstationName", e."UserName"
FROM "TransactionDetail" d JOIN "Transaction" t ON t."Id" = d."TransactionId"
LEFT JOIN "Product" p ON p."Id" = d."ProductId" LEFT JOIN "InvGroup" g ON g."Id" = t."InvGroupId"
LEFT JOIN "Workstation" w ON w."WorkstationId" = t."WorkstationId" LEFT JOIN "Employee" e ON e."Id" = t."EmployeeId"
WHERE d."IsGiftItem" AND NOT COALESCE(t."IsVoided", false)
UNION ALL
SELECT -r."Id", COALESCE(t."CompanyCode", r."CompanyCode"), t."TransactionNumber", COALESCE(r."TenderTimeStamp", t."EndDate"),
       CASE WHEN COALESCE(r."IsRefunded", false) OR r."Amount" < 0 THEN 'Refunded' ELSE 'Redeemed' END, r."TenderType", r."TenderType",
       COALESCE(r."Amount", 0)::numeric(19,4), NULL::text, NULL::text, g."DisplayName", w."WorkstationName", e."UserName"
FROM "ReceiptTender" r LEFT JOIN "Transaction" t ON t."Id" = r."TransactionId"
LEFT JOIN "InvGroup" g ON g."Id" = COALESCE(r."InvGroupId", t."InvGroupId")
LEFT JOIN "Workstation" w ON w."WorkstationId" = COALESCE(r."WorkstationId", t."WorkstationId")
LEFT JOIN "Employee" e ON e."Id" = COALESCE(r."CreatedBy", t."EmployeeId")
WHERE r."TenderType" ILIKE '%GIFT%' AND NOT COALESCE(t."IsVoided", false)) h("Id", "CompanyCode", "TransactionNumber", "TenderTimeStamp")
WHERE ($1 IS NULL OR h."CompanyCode" = $1) AND ($2 IS NULL OR h."TenderTimeStamp" >= $2) AND ($3 IS NULL OR h."TenderTimeStamp" <= $3)
ORDER BY h."TenderTimeStamp", h."Id"
$$;

-- Transactions that charged or paid a customer's account between the dates and that no QuickBooks sync has recorded.
CREATE FUNCTION "procQbUnsyncedAr"("GetStartDate_Unsynced" timestamp DEFAULT NULL, "GetEndDate_Unsynced" timestamp DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "TransactionNumber" text, "ArCharges" integer, "ArPayments" integer, "CustomerId" text, "CustomerCompany" text,
    "EndDate" timestamp) LANGUAGE sql STABLE AS $$
SELECT t."Id", t."TransactionNumber", sum(COALESCE(a."ChargeAmount", 0))::integer, sum(COALESCE(a."PaymentAmount", 0))::integer,
    c."CustomerId", c."CustomerCompany", t."EndDate"
FROM "ArAudit" a JOIN "Transaction" t ON t."Id" = a."TransactionId"
LEFT JOIN "Customer" c ON c."CustomerCode" = t."CustomerCode"
WHERE NOT COALESCE(t."IsVoided", false) AND ($1 IS NULL OR t."EndDate" >= $1) AND ($2 IS NULL OR t."EndDate" <= $2)
  AND NOT EXISTS (SELECT 1 FROM "QB_SyncHistory" h WHERE h."PkId" = t."TransactionNumber")
GROUP BY t."Id", c."Id" ORDER BY t."EndDate", t."Id"
$$;

-- Each store's product with what it sold between the dates; its stock, on-order and received quantities start at 0, the
-- report adds them from viewGetOnHandQty, viewProductOrderedByDate and viewReceivingCostsByDay.
CREATE FUNCTION "procStoreMarkdownReportData"("CompanyCode" bigint DEFAULT NULL, "GetStartDate" timestamp DEFAULT NULL, "GetEndDate" timestamp DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "InvGroupId" bigint, "OnHand" numeric(19,4), "OnOrderQty" integer, "ProductId" bigint, "QtyReceived" numeric(19,4), "QuantitySold" integer,
    "StoreName" text, "SkuExtended" text, "Description" text, "Size1" text, "Size2" text, "Color" text, "Department" text, "PrimaryVendor" text,
    "SumCost" numeric(19,4), "SumOrigPrice" numeric(19,4), "SumUnitPrice" numeric(19,4), "SumTotalLineItemPrice" numeric(19,4),
    "SumDiscountAmount" numeric(19,4), "DiscountQuantity" numeric(19,4), "TransactionCount" integer, "MaxEndDate" timestamp, "LastDiscount" timestamp,
    "SoldAverageCost" numeric(19,4), "SoldAveragePrice" numeric(19,4), "SoldMarginAmount" numeric(19,4))
LANGUAGE sql STABLE AS $$
SELECT q."Id", q."InvGroupId", 0::numeric(19,4), 0, q."ProductId", 0::numeric(19,4),
    (SELECT COALESCE(sum(l."Qty"), 0) FROM "vsalesLines"($1, $2, $3, 'Complete') l
     WHERE l."ProductId" = q."ProductId" AND l."InvGroupId" = q."InvGroupId")::integer,
    g."DisplayName", p."SkuExtended", p."Description", p."Size1", p."Size2", p."Color",
    (SELECT x."Description" FROM "Department" x WHERE x."Id" = p."DepartmentId" OR (x."DepartmentCode" = p."DepartmentCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1), p."PrimaryVendor",
    s.cost, s.orig, s.unit, s.total, s.discount, s.discqty, s.transactions, s.lastsale, s.lastdiscount,
    (s.cost / NULLIF(s.qty, 0))::numeric(19,4), (s.total / NULLIF(s.qty, 0))::numeric(19,4), (s.total - s.cost)::numeric(19,4)
FROM "InvStoreQty" q
LEFT JOIN "Product" p ON p."Id" = q."ProductId"
LEFT JOIN "InvGroup" g ON g."Id" = q."InvGroupId"
LEFT JOIN LATERAL (SELECT sum(x.qty) AS qty, COALESCE(sum(COALESCE(d."Cost", 0) * x.qty), 0) AS cost, COALESCE(sum(COALESCE(d."OrigPrice", 0) * x.qty), 0) AS orig,
        COALESCE(sum(COALESCE(d."UnitPrice", 0) * x.qty), 0) AS unit, COALESCE(sum(COALESCE(d."TotalLineItemPrice", 0)), 0) AS total,
        COALESCE(sum(COALESCE(d."DiscountAmount", 0)), 0) AS discount, COALESCE(sum(x.qty) FILTER (WHERE COALESCE(d."DiscountAmount", 0) <> 0), 0) AS discqty,
        count(DISTINCT t."Id")::integer AS transactions, max(t."EndDate") AS lastsale, max(t."EndDate") FILTER (WHERE COALESCE(d."DiscountAmount", 0) <> 0) AS lastdiscount
    FROM "TransactionDetail" d JOIN "Transaction" t ON t."Id" = d."TransactionId"
    CROSS JOIN LATERAL (SELECT COALESCE(d."Quantity", 0) + COALESCE(d."UOMQty", 0) AS qty) x
    WHERE d."ProductId" = q."ProductId" AND t."InvGroupId" = q."InvGroupId" AND t."TransactionStatus" = 'Complete' AND NOT COALESCE(t."IsVoided", false)
      AND ($2 IS NULL OR t."EndDate" >= $2) AND ($3 IS NULL OR t."EndDate" < $3)) s ON true
WHERE $1 IS NULL OR q."CompanyCode" = $1
$$;
-- views: vstock
CREATE VIEW "viewInvStoreQty" AS
SELECT q."Id", p."Sku", q."ProductId", q."InvGroupId", q."CompanyCode",
    q."StoreQuantity" AS "SourceOnHandQty", q."InvGroupId" AS "SourceInvGroupId",
    q."QtyRequested"::numeric(19,4) AS "QtyRequested", NULL::numeric(19,4) AS "QtyToTransfer",
    COALESCE(q."IsUOM", p."IsUOM") AS "IsUOM", q."UOMStoreQty", q."UOMOutboundTransitQty",
    q."StoreQuantity", q."OutboundTransitQty", g."DisplayName" AS "StoreName", q."Min"::integer AS "Min", q."Max"::integer AS "Max", COALESCE(q."UseStorePrice", false) AS "UseStorePrice",
    COALESCE(q."SkuExtended", p."SkuExtended") AS "SkuExtended", q."OnOrderQty",
    CASE WHEN q."UseStorePrice" THEN q."StorePrice" ELSE p."Price" END AS "StorePrice", p."Price" AS "CatalogPrice",
    p."LastCost", p."AverageCost", p."WholesalePrice", p."MinAdvertisedPrice", p."Size1", p."Size1Description", p."Size2", p."Size2Description",
    p."Color", p."Description", p."Description2", p."Description3", p."Description4",
    p."UDF1" AS "Udf1", p."UDF2" AS "Udf2", p."UDF3" AS "Udf3", p."UDF4" AS "Udf4",
    p."UDF5" AS "Udf5", p."UDF6" AS "Udf6", p."UDF7" AS "Udf7", p."UDF8" AS "Udf8",
    (SELECT SUM(d."TransferQuantity") FROM "TransferDetail" d JOIN "Transfer" t ON t."Id" = d."TransferId"
      WHERE d."ProductId" = q."ProductId" AND t."SourceInvGroupId" = q."InvGroupId"
        AND NOT COALESCE(t."IsShipped", false) AND NOT COALESCE(t."IsCanceled", false))::integer AS "AllocatedTransferQty",
    q."AllocatedSalesOrderQty", NULL::integer AS "AllocatedLayawayQty", q."AllocatedWebOrderQty",
    q."DeffectiveQuantity", q."UOMDefectiveQty", q."InboundTransitQty", q."UOMInboundTransitQty", COALESCE(q."IsOrderable", false) AS "IsOrderable", p."PrimaryVendor",
    ((SELECT x."Description" FROM "Department" x WHERE x."Id" = p."DepartmentId" OR (x."DepartmentCode" = p."DepartmentCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1))::text AS "Department",
    ((SELECT x."Description" FROM "Category" x WHERE x."Id" = p."CategoryId" OR (x."CategoryCode" = p."CategoryCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1))::text AS "Category",
    COALESCE(ps."AllowOnTransfer", true) AS "AllowOnTransfer",
    (SELECT b."DisplayName" FROM "Brand" b WHERE b."Id" = p."BrandId") AS "Brand", p."Msrp", p."InitialPrice"
FROM "InvStoreQty" q
JOIN "Product" p ON p."Id" = q."ProductId"
LEFT JOIN "InvGroup" g ON g."Id" = q."InvGroupId"
LEFT JOIN "ProductStatus" ps ON ps."Id" = p."ProductStatusId";

CREATE VIEW "viewInvGroupDetails" AS
SELECT g."Id", g."CompanyCode", g."Id" AS "InvGroupId", g."IsWebInventory",
    COALESCE(g."DisplayName", g."LabelName") AS "InvGroupName", g."DisplayName", g."Zip"
FROM "InvGroup" g;

CREATE VIEW "viewSimpleInvGroupQtyList" AS
SELECT q."Id", q."InvGroupId", q."ProductId", q."StoreQuantity", q."UOMStoreQty",
    q."Min"::integer AS "Min", q."Max"::integer AS "Max", q."OnOrderQty"
FROM "InvStoreQty" q;

CREATE VIEW "viewProductsForTransfer" AS
SELECT p."Id", p."Id" AS "ProductId", COALESCE(p."IsUOM", false) AS "IsUOM", p."Sku", p."SkuExtended", p."Description", p."Description2",
    p."Description3", p."Description4", p."Size1", p."Size2", p."Color", COALESCE(p."AverageCost", 0) AS "AverageCost",
    COALESCE(p."Price", 0) AS "CatalogPrice", COALESCE(p."EnforceSN", false) AS "EnforceSN"
FROM "Product" p;

CREATE VIEW "viewTransferFullDetail" AS
SELECT d."Id", d."TransferId", t."TransferNum", t."Notes", t."SourceInvGroupId", s."DisplayName" AS "SourceStoreName",
    t."DestinationInvGroupId", COALESCE(ds."DisplayName", t."DestinationInvGroupName") AS "DestinationStoreName", t."TransferDateTime",
    COALESCE(t."IsRequested", false) AS "IsRequested", COALESCE(t."IsShipped", false) AS "IsShipped", COALESCE(t."IsReceived", false) AS "IsReceived",
    COALESCE(t."IsCanceled", false) AS "IsCanceled", t."ShipTimeStamp", t."ReceiveTimeStamp", d."ProductId", p."Sku", p."SkuExtended",
    p."Description", p."Color", p."Size1", p."Size2", d."QtyRequested", d."QtyShipped", d."QuantityReceived", d."UnitCost"
FROM "TransferDetail" d
JOIN "Transfer" t ON t."Id" = d."TransferId"
LEFT JOIN "Product" p ON p."Id" = d."ProductId"
LEFT JOIN "InvGroup" s ON s."Id" = t."SourceInvGroupId"
LEFT JOIN "InvGroup" ds ON ds."Id" = t."DestinationInvGroupId";

CREATE VIEW "viewInTransitQty" AS
SELECT q."Id", (COALESCE(q."InboundTransitQty", 0) + COALESCE(q."OutboundTransitQty", 0))::integer AS "TotalInTransitQty",
    g."DisplayName" AS "StoreName", p."Sku", p."SkuExtended", p."Description", p."Color", p."Size1", p."Size2",
    COALESCE(q."InboundTransitQty", 0)::numeric(19,4) AS "InboundTransitQty", COALESCE(q."OutboundTransitQty", 0)::numeric(19,4) AS "OutboundTransitQty"
FROM "InvStoreQty" q
LEFT JOIN "Product" p ON p."Id" = q."ProductId"
LEFT JOIN "InvGroup" g ON g."Id" = q."InvGroupId";

CREATE VIEW "viewTransferShipQty" AS
SELECT d."Id", s."DisplayName" AS "SourceStoreName", p."Color", p."Size1", p."Size2", p."Description",
    p."Sku", p."SkuExtended", ds."DisplayName" AS "DestinationStoreName", t."SourceInvGroupId", d."ProductId",
    t."DestinationInvGroupId", COALESCE(d."QtyShipped", 0) AS "QtyShipped", COALESCE(d."UOMQtyShipped", 0)::numeric(19,4) AS "UOMQtyShipped"
FROM "TransferDetail" d
JOIN "Transfer" t ON t."Id" = d."TransferId"
JOIN "Product" p ON p."Id" = d."ProductId"
LEFT JOIN "InvGroup" s ON s."Id" = t."SourceInvGroupId"
LEFT JOIN "InvGroup" ds ON ds."Id" = t."DestinationInvGroupId"
WHERE COALESCE(t."IsShipped", false) AND NOT COALESCE(t."IsReceived", false) AND NOT COALESCE(t."IsCanceled", false);

-- a product's stock at each store, with the store's name
CREATE VIEW "viewInventoryStockLevel" AS
SELECT q."Id", q."ProductId", q."InvGroupId", g."DisplayName" AS "InvGroupName", COALESCE(q."SkuExtended", p."SkuExtended") AS "SkuExtended",
       COALESCE(q."StoreQuantity", 0) AS "StoreQuantity", COALESCE(q."UOMStoreQty", 0) AS "UOMStoreQty", COALESCE(q."IsUOM", p."IsUOM", false) AS "IsUOM",
       COALESCE(q."OnOrderQty", 0) AS "OnOrderQty", COALESCE(q."Min", 0) AS "Min", COALESCE(q."Max", 0) AS "Max", COALESCE(q."StorePrice", 0) AS "StorePrice",
       COALESCE(q."UseStorePrice", false) AS "UseStorePrice", COALESCE(q."IsOrderable", false) AS "IsOrderable", q."BinInfo"
FROM "InvStoreQty" q
LEFT JOIN "Product" p ON p."Id" = q."ProductId"
LEFT JOIN "InvGroup" g ON g."Id" = q."InvGroupId";

-- each stock audit with its store, product, document numbers, employee, workstation and vendor; quantities in units of measure for a UOM item
CREATE VIEW "viewStoreQtyAudit" AS
SELECT a."Id", COALESCE(a."CompanyCode", p."CompanyCode") AS "CompanyCode", COALESCE(a."InvGroupId", q."InvGroupId") AS "InvGroupId", g."DisplayName" AS "InvGroupName",
       a."InvStoreQtyId", COALESCE(a."ProductId", q."ProductId") AS "ProductId", p."Sku", COALESCE(a."SkuExtended", q."SkuExtended", p."SkuExtended") AS "SkuExtended",
       p."Description", p."Color", p."Size1", p."Size2", a."CreateDate", a."DocType", COALESCE(a."Increment", false) AS "Increment",
       COALESCE(a."QuantityType", CASE a."QtyTypeId" WHEN 1 THEN 'Units' WHEN 2 THEN 'SalesAllocatedAmount' WHEN 3 THEN 'OnOrder' END) AS "QuantityType",
       CASE WHEN COALESCE(p."IsUOM", false) THEN a."UOMInitialQty" ELSE a."InitialQty" END::numeric AS "DisplayInitQty",
       CASE WHEN COALESCE(p."IsUOM", false) THEN a."UOMQtyChanged" ELSE a."QuantityChanged" END::numeric AS "DisplayQtyChanged",
       CASE WHEN COALESCE(p."IsUOM", false) THEN a."UOMResultingQTY" ELSE a."ResultingQty" END::numeric AS "DisplayResultingQty",
       t."TransactionNumber" AS "TransactionNum", o."PONumber" AS "PurchaseOrderNum", r."ReceivingNum", tr."TransferNum",
       e."UserName", w."WorkstationName", COALESCE(v."Name", pv."VendorName") AS "VendorName"
FROM "InvStoreQtyAudit" a
LEFT JOIN "InvStoreQty" q ON q."Id" = a."InvStoreQtyId"
LEFT JOIN "Product" p ON p."Id" = COALESCE(a."ProductId", q."ProductId")
LEFT JOIN "InvGroup" g ON g."Id" = COALESCE(a."InvGroupId", q."InvGroupId")
LEFT JOIN "Transaction" t ON t."Id" = a."TransactionId"
LEFT JOIN "PurchaseOrder" o ON o."Id" = a."POId"
LEFT JOIN "Receiving" r ON r."Id" = a."ReceivingId"
LEFT JOIN "Transfer" tr ON tr."Id" = a."TransferId"
LEFT JOIN "Employee" e ON e."Id" = a."CreatedBy"
LEFT JOIN "Workstation" w ON w."WorkstationId" = a."WorkstationId"
LEFT JOIN "ProductVendor" pv ON pv."Id" = a."ProductVendorId"
LEFT JOIN "Vendor" v ON v."Id" = pv."VendorId";

CREATE VIEW "viewManageDefectiveItemInfo" AS
SELECT p."Id", q."InvGroupId", q."DeffectiveQuantity", COALESCE(q."SkuExtended", p."SkuExtended") AS "SkuExtended",
    p."Description", p."Size1", p."Size2", p."Color", p."AverageCost", p."Sku", p."PrimaryVendor"
FROM "InvStoreQty" q
JOIN "Product" p ON p."Id" = q."ProductId"
WHERE COALESCE(q."DeffectiveQuantity", 0) > 0;

CREATE VIEW "viewDefectiveQtyByVendor" AS
SELECT v."Id", p."CompanyCode", q."InvGroupId", v."VendorId", COALESCE(n."Name", v."VendorName") AS "VendorName", v."ProductId", p."SkuExtended", p."Description",
    p."Size1", p."Size2", p."Color", q."DeffectiveQuantity",
    LEAST(q."DeffectiveQuantity", 1) AS "MinQuantity",
    v."Cost", v."VendorItemNum", v."VendorUPC"
FROM "ProductVendor" v
JOIN "Product" p ON p."Id" = v."ProductId"
JOIN "InvStoreQty" q ON q."ProductId" = v."ProductId" AND q."DeffectiveQuantity" > 0
LEFT JOIN "Vendor" n ON n."Id" = v."VendorId"
WHERE NOT COALESCE(v."Inactive", false);

-- views: vproducts

-- a product's vendor line (one row per ProductVendor) with the product's fields and its quantities summed over the stores;
-- the two Inactive columns are 0/1, as the callers compare them with 0
CREATE VIEW "viewProductVendorSimple" AS
SELECT pv."Id", pv."CompanyCode", pv."VendorId", COALESCE(ps."AllowOnNormPo", true) AS "AllowOnNormPo", CASE WHEN p."Inactive" THEN 1 ELSE 0 END AS "ProductInactive",
       CASE WHEN pv."Inactive" THEN 1 ELSE 0 END AS "ProductVendorInactive", COALESCE(p."IsNonInventory", false) AS "IsNonInventory", pv."ProductId",
       COALESCE(q."StoreQuantity", 0)::integer AS "StoreQuantity", COALESCE(q."UOMStoreQty", 0)::numeric(19,4) AS "UOMStoreQty",
       COALESCE(q."Min", p."DefaultMin", 0)::integer AS "Min", COALESCE(q."Max", p."DefaultMax", 0)::integer AS "Max", q."OnOrderQty"::integer AS "OnOrderQty",
       NULL::numeric(19,4) AS "TotalSoldInRange", p."SkuExtended", p."SkuExtended" AS "ProductSkuExtended", COALESCE(v."Name", pv."VendorName") AS "VendorName",
       pv."Cost" AS "ProductVendorCost", p."Sku" AS "ProductSku", p."Description" AS "ProductDescription", p."AverageCost", p."LastCost", p."Price" AS "CatalogPrice",
       p."Size1" AS "ProductSize1", p."Size2" AS "ProductSize2", p."Color" AS "ProductColor", p."DepartmentCode"::text AS "ProductDeptCode",
       p."CategoryCode"::text AS "ProductCatCode", p."SubCategoryCode"::text AS "ProductSubCatCode", p."Sku", p."SkuExtended" AS "Key", p."Description",
       p."Price", p."Size1", p."Size2", p."Color", p."DepartmentCode"::text AS "DepartmentCode", p."CategoryCode"::text AS "CategoryCode",
       p."SubCategoryCode"::text AS "SubCategoryCode", p."Margin", pv."Id" AS "ProductVendorId", COALESCE(pv."IsPrimaryVendor", false) AS "ProductVendorIsPrimaryVendor",
       pv."VendorItemNum" AS "ProductVendorVendorItemNum", p."Description2", p."Description3", p."Description4",
       p."UDF1", p."UDF2", p."UDF3", p."UDF4", p."UDF5", p."UDF6", p."MfgPartNum",
       (SELECT x."Description" FROM "Department" x WHERE x."Id" = p."DepartmentId" OR (x."DepartmentCode" = p."DepartmentCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1) AS "Department",
       (SELECT x."Description" FROM "Category" x WHERE x."Id" = p."CategoryId" OR (x."CategoryCode" = p."CategoryCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1) AS "Category",
       (SELECT x."Description" FROM "SubCategory" x WHERE x."Id" = COALESCE(p."SubCategoryId", p."SubCategoryCode") LIMIT 1) AS "SubCategory"
FROM "ProductVendor" pv
JOIN "Product" p ON p."Id" = pv."ProductId"
LEFT JOIN "Vendor" v ON v."Id" = pv."VendorId"
LEFT JOIN "ProductStatus" ps ON ps."Id" = p."ProductStatusId"
LEFT JOIN (SELECT "ProductId", SUM("StoreQuantity") AS "StoreQuantity", SUM("UOMStoreQty") AS "UOMStoreQty", SUM("Min") AS "Min", SUM("Max") AS "Max",
                  SUM("OnOrderQty") AS "OnOrderQty"
           FROM "InvStoreQty" GROUP BY "ProductId") q ON q."ProductId" = pv."ProductId";

-- a product's vendor line with the vendor's name and pallet terms, and the product's prices and catalogue columns
CREATE VIEW "viewProductVendorFullDetail" AS
SELECT pv."Id", p."CompanyCode" AS "ProductCompanyCode", pv."ProductId", COALESCE(pv."Inactive", false) AS "ProductVendorInactive",
       p."SkuExtended" AS "ProductSkuExtended", COALESCE(p."IsNonInventory", false) AS "ProductIsNonInventory", p."Description" AS "ProductDescription",
       pv."Cost" AS "ProductVendorCost", COALESCE(pv."ByPalletOnly", false) AS "ProductVendorByPalletOnly", pv."QtyOnPallet" AS "ProductVendorQtyOnPallet",
       pv."PalletPrice" AS "ProductVendorPalletPrice", p."Price" AS "ProductCatelogPrice", p."AverageCost", pv."VendorItemNum" AS "ProductVendorVendorItemNum",
       pv."Id" AS "ProductVendorId", p."CompanyCode", COALESCE(pv."Inactive", false) AS "Inactive", p."SkuExtended", pv."VendorId",
       p."Sku", p."Size1", p."Size2", p."Color", d."Description" AS "DepartmentName", c."Description" AS "CategoryName", sc."Description" AS "SubCategoryName",
       p."Description2", p."Description3", p."Description4", p."UDF1", p."UDF2", p."UDF3", p."UDF4", p."UDF5", p."UDF6", v."Name" AS "VendorName"
FROM "ProductVendor" pv
JOIN "Product" p ON p."Id" = pv."ProductId"
LEFT JOIN "Department" d ON d."DepartmentCode" = p."DepartmentCode" AND d."CompanyCode" = p."CompanyCode"
LEFT JOIN "Category" c ON c."CategoryCode" = p."CategoryCode" AND c."CompanyCode" = p."CompanyCode"
LEFT JOIN "SubCategory" sc ON sc."Id" = p."SubCategoryCode"
LEFT JOIN "Vendor" v ON v."Id" = pv."VendorId";

-- every lookup list that the flags ask for, in one result; TypeEnum as procGetGeneralLookup.TypeEnumEnum/CoreLookupEnum number them
-- (InvGroup 1, Department 2, Category 3, SubCategory 4, Vendor 5, Brand 6, Color 7, ProductType 8, ProductStatus 10)
CREATE FUNCTION "procGetGeneralLookup"("CompanyCode" bigint, "ExcludeInactive" boolean DEFAULT NULL, "IncludeBrand" boolean DEFAULT NULL,
    "IncludeCatg" boolean DEFAULT NULL, "IncludeColor" boolean DEFAULT NULL, "IncludeDept" boolean DEFAULT NULL, "IncludeInvGroup" boolean DEFAULT NULL,
    "IncludeLabelLayouts" boolean DEFAULT NULL, "IncludeProductType" boolean DEFAULT NULL, "IncludePromoTags" boolean DEFAULT NULL,
    "IncludeReturnReason" boolean DEFAULT NULL, "IncludeSubCatg" boolean DEFAULT NULL, "IncludeVend" boolean DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "PkId" bigint, "TypeEnum" smallint, "Inactive" boolean, "Display" text) LANGUAGE sql STABLE AS $$
SELECT l."TypeEnum" * 1000000000000 + l."PkId", l."PkId", l."TypeEnum"::smallint, l."Inactive", l."Display"
FROM (SELECT g."Id" AS "PkId", 1 AS "TypeEnum", false AS "Inactive", g."DisplayName" AS "Display", 1 AS "Sort" FROM "InvGroup" g
      WHERE $7 AND g."CompanyCode" = $1
      UNION ALL SELECT d."DepartmentCode", 2, COALESCE(d."Inactive", false), d."Description", 2 FROM "Department" d WHERE $6 AND d."CompanyCode" = $1
      UNION ALL SELECT c."CategoryCode", 3, COALESCE(c."Inactive", false), c."Description", 3 FROM "Category" c WHERE $4 AND c."CompanyCode" = $1
      UNION ALL SELECT s."Id", 4, COALESCE(s."Inactive", false), s."Description", 4 FROM "SubCategory" s WHERE $12 AND s."CompanyCode" = $1
      UNION ALL SELECT v."Id", 5, COALESCE(v."Inactive", false), v."Name", 5 FROM "Vendor" v WHERE $13 AND v."CompanyCode" = $1
      UNION ALL SELECT b."Id", 6, false, b."DisplayName", 6 FROM "Brand" b WHERE $3 AND b."CompanyCode" = $1
      UNION ALL SELECT c."Id", 7, COALESCE(c."Inactive", false), c."Name", 7 FROM "Color" c WHERE $5
      UNION ALL SELECT t."Id", 8, false, t."TypeName", 8 FROM "ProductType" t WHERE $9
      UNION ALL SELECT s."Id", 10, false, s."Name", 10 FROM "ProductStatus" s WHERE s."CompanyCode" = $1) l
WHERE NOT (COALESCE($2, false) AND l."Inactive")
ORDER BY l."Sort", l."Display"
$$;

-- the products whose SKU, extended SKU, description or barcode holds the search text, a page at a time, in the
-- column order the screens' pass-through searches read (id, SKUs, descriptions, sizes, colour, price, vendor, UDFs, the store's quantity)
CREATE FUNCTION "procSearchProducts"("pSearchValue" text DEFAULT '', "pInvGroupId" bigint DEFAULT NULL, "pOffsetRows" integer DEFAULT 0,
    "pFetchRows" integer DEFAULT 50)
RETURNS TABLE ("Id" bigint, "Sku" text, "SkuExtended" text, "Description" text, "Description2" text, "Description3" text,
    "Description4" text, "Size1" text, "Size2" text, "Color" text, "Price" numeric, "PrimaryVendor" text, "UDF1" text, "UDF2" text,
    "UDF3" text, "UDF4" text, "UDF5" text, "UDF6" text, "UDF7" text, "UDF8" text, "StoreQty" numeric) LANGUAGE sql STABLE AS $$
SELECT p."Id", p."Sku", p."SkuExtended", p."Description", p."Description2", p."Description3", p."Description4", p."Size1", p."Size2",
       p."Color", p."Price"::numeric, p."PrimaryVendor", p."UDF1"::text, p."UDF2"::text, p."UDF3"::text, p."UDF4"::text, p."UDF5"::text,
       p."UDF6"::text, p."UDF7"::text, p."UDF8"::text,
       (SELECT q."StoreQuantity"::numeric FROM "InvStoreQty" q WHERE q."ProductId" = p."Id" AND q."InvGroupId" = $2 LIMIT 1)
FROM "Product" p
WHERE (p."Sku" ILIKE '%' || $1 || '%' OR p."SkuExtended" ILIKE '%' || $1 || '%' OR p."Description" ILIKE '%' || $1 || '%'
       OR EXISTS (SELECT 1 FROM "ProductBarcode" b WHERE b."ProductId" = p."Id" AND b."Barcode" = $1))
  AND ($2 IS NULL OR EXISTS (SELECT 1 FROM "InvStoreQty" q WHERE q."ProductId" = p."Id" AND q."InvGroupId" = $2)
       OR NOT EXISTS (SELECT 1 FROM "InvStoreQty" q WHERE q."ProductId" = p."Id"))
ORDER BY p."SkuExtended" OFFSET $3 LIMIT $4
$$;

-- the one product asked for, when it is stocked at the store asked for (or at no store yet), with its stock there
CREATE FUNCTION "procProductSearchResult"("InvGroupId" bigint DEFAULT NULL, "ProductId" bigint DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Sku" text, "SkuExtended" text, "Description" text, "Description2" text, "Description3" text, "Description4" text,
               "Size1" text, "Size2" text, "Color" text, "Price" numeric, "PrimaryVendor" text, "AverageCost" numeric, "IsUOM" boolean, "StoreQty" numeric,
               "UDF1" text, "UDF2" text, "UDF3" text, "UDF4" text, "UDF5" text, "UDF6" text, "UDF7" text, "UDF8" text) LANGUAGE sql STABLE AS $$
SELECT p."Id", p."Sku", p."SkuExtended", p."Description", p."Description2", p."Description3", p."Description4", p."Size1", p."Size2", p."Color",
       COALESCE(p."Price", 0), p."PrimaryVendor", COALESCE(p."AverageCost", 0), COALESCE(p."IsUOM", false),
       COALESCE((SELECT SUM(COALESCE(q."StoreQuantity", 0) + COALESCE(q."UOMStoreQty", 0)) FROM "InvStoreQty" q WHERE q."ProductId" = p."Id" AND q."InvGroupId" = $1), 0),
       p."UDF1", p."UDF2", p."UDF3", p."UDF4", p."UDF5", p."UDF6", p."UDF7", p."UDF8"
FROM "Product" p
WHERE p."Id" = $2 AND ($1 IS NULL OR EXISTS (SELECT 1 FROM "InvStoreQty" q WHERE q."ProductId" = p."Id" AND q."InvGroupId" = $1)
       OR NOT EXISTS (SELECT 1 FROM "InvStoreQty" q WHERE q."ProductId" = p."Id"))
$$;

-- the vendors for pick lists
CREATE VIEW "viewVendorLookup" AS
SELECT v."Id", COALESCE(v."Inactive", false) AS "Inactive", v."Name", v."Id" AS "VendorId" FROM "Vendor" v;

-- the catalog by the key its caller (a receipt import) matches products on: the extended SKU; products without one can't match
CREATE VIEW "viewProductMinimal" AS
SELECT p."Id", p."SkuExtended" AS "Sku", p."CompanyCode", p."SkuExtended", p."Description", p."Description2", p."Description3", p."Description4", p."Color", p."Size1", p."Size2",
    p."Size1Description", p."Size2Description", p."UDF1", p."UDF2", p."UDF3", p."UDF4", p."UDF5", p."UDF6", d."Description" AS "Department",
    c."Description" AS "Category", sc."Description" AS "SubCategory", b."DisplayName" AS "Brand", COALESCE(p."AverageCost", 0) AS "AverageCost",
    COALESCE(p."LastCost", 0) AS "LastCost", COALESCE(p."Price", 0) AS "CatalogPrice", COALESCE(p."Msrp", 0) AS "MSRP",
    COALESCE(p."WholesalePrice", 0) AS "WholesalePrice", p."Notes", p."NotesInternal" AS "InternalNotes", p."PrimaryVendor", p."SoldAs",
    COALESCE(p."DefaultMin", 0) AS "DefaultMin", COALESCE(p."DefaultMax", 0) AS "DefaultMax", COALESCE(p."Inactive", false) AS "Inactive",
    COALESCE(p."IsCaseProduct", false) AS "IsCaseProduct", COALESCE(p."EnforceSN", false) AS "EnforceSN"
FROM "Product" p
LEFT JOIN "Brand" b ON b."Id" = p."BrandId"
LEFT JOIN "Department" d ON d."DepartmentCode" = p."DepartmentCode" AND d."CompanyCode" = p."CompanyCode"
LEFT JOIN "Category" c ON c."CategoryCode" = p."CategoryCode" AND c."CompanyCode" = p."CompanyCode"
LEFT JOIN "SubCategory" sc ON sc."Id" = p."SubCategoryCode"
WHERE p."SkuExtended" IS NOT NULL;

CREATE VIEW "viewProductListLite" AS
SELECT p."Id", p."Price" AS "CatalogPrice", p."SkuExtended", COALESCE(p."IsUOM", false) AS "IsUOM", p."CompanyCode" FROM "Product" p;

-- the products its callers key by extended SKU (a quantity import), those without one left out
CREATE VIEW "viewProductQuickInfo" AS
SELECT p."Id", p."Id" AS "ProductId", p."SkuExtended", COALESCE(p."IsUOM", false) AS "IsUOM", p."UDF1" AS "Udf1", p."Color", p."Description", p."Size1", p."Size2",
       p."Price" AS "CatalogPrice", p."PrimaryImageUrl", p."Sku"
FROM "Product" p WHERE p."SkuExtended" IS NOT NULL;

-- each barcode of a product, with the product's extended SKU
CREATE VIEW "viewProductBarcode" AS
SELECT b."Id",
       b."ProductId",
       b."Barcode",
       p."SkuExtended",
       p."CompanyCode",
       (COALESCE(p."Inactive", false))::boolean AS "Inactive",
       p."Sku",
       p."Description",
       p."Size1",
       p."Size2",
       p."Color"
FROM "ProductBarcode" b JOIN "Product" p ON p."Id" = b."ProductId";

CREATE VIEW "viewProductSkuExtendedList" AS
SELECT p."Id", p."SkuExtended" FROM "Product" p;

CREATE VIEW "viewProductMinMax" AS
SELECT p."Id", p."ModifyDate", p."Sku", p."SkuExtended", p."Description", p."Size1", p."Size2", p."Color", COALESCE(p."DefaultMin", 0) AS "DefaultMin",
       COALESCE(p."DefaultMax", 0) AS "DefaultMax", COALESCE(v."Name", p."PrimaryVendor") AS "PrimaryVendor"
FROM "Product" p LEFT JOIN "Vendor" v ON v."Id" = p."PrimaryVendorId";

-- each product with the names and the prices and costs the catalog price-change wizard lists and works from
CREATE VIEW "viewProductPriceChange" AS
SELECT p."Id", p."ModifyDate", COALESCE(p."Inactive", false) AS "Inactive", p."CompanyCode", p."Sku", p."SkuExtended", p."Description",
       p."Description2", p."Description3", p."Description4", p."Size1", p."Size2", p."Color", b."DisplayName" AS "Brand",
       d."Description" AS "Department", c."Description" AS "Category", sc."Description" AS "SubCategory",
       COALESCE(p."AverageCost", 0) AS "AverageCost", COALESCE(p."Price", 0) AS "CatalogPrice", COALESCE(p."InitialPrice", 0) AS "InitialPrice",
       COALESCE(p."LastCost", 0) AS "LastCost", COALESCE(p."MinAdvertisedPrice", 0) AS "MinAdvertisedPrice", COALESCE(p."WholesalePrice", 0) AS "WholesalePrice",
       COALESCE(p."IsVariablePrice", false) AS "IsVariablePrice", COALESCE(p."IsWebItem", false) AS "IsWebItem"
FROM "Product" p
LEFT JOIN "Brand" b ON b."Id" = p."BrandId"
LEFT JOIN "Department" d ON d."DepartmentCode" = p."DepartmentCode" AND d."CompanyCode" = p."CompanyCode"
LEFT JOIN "Category" c ON c."CategoryCode" = p."CategoryCode" AND c."CompanyCode" = p."CompanyCode"
LEFT JOIN "SubCategory" sc ON sc."Id" = p."SubCategoryCode";

-- what is still to come in on the open (not cancelled) purchase orders, per product and destination store
CREATE VIEW "viewProductOnOrderQty" AS
SELECT MIN(d."Id") AS "Id", d."ProductId", SUM(GREATEST(COALESCE(d."OrderQuantity", 0) - COALESCE(d."QuantityReceived", 0), 0))::numeric(19,4) AS "OnOrderQtyCalc",
       o."DestinationInvGroupId" AS "InvGroupId"
FROM "PurchaseOrderDetail" d JOIN "PurchaseOrder" o ON o."Id" = d."PurchaseOrderId"
WHERE o."CancelledDate" IS NULL
GROUP BY d."ProductId", o."DestinationInvGroupId";

-- views: vcustomers

-- a receiving with each of its lines; a receiving without lines gives one row with no quantity
CREATE VIEW "viewReceivingFullDetail" AS
SELECT (COALESCE(d."Id", -r."Id"))::bigint AS "Id",
       ci."CompanyName",
       r."InvGroupId",
       r."Id" AS "ReceivingId",
       r."ReceiveDateTime",
       (COALESCE(r."IsReversed", false))::boolean AS "IsReversed",
       (COALESCE(p."SkuExtended", d."VendorItemNum"))::text AS "SkuExtended",
       p."SkuExtended" AS "ProductSkuExtended",
       (r."Id" || '-' || COALESCE(d."Id", 0))::text AS "Key",
       (COALESCE(d."Quantity", 0))::integer AS "ReceivedQty",
       r."CompanyCode",
       r."ReceivingNum",
       (COALESCE(r."PONum", po."PONumber"))::text AS "PONum",
       r."InvoiceNum",
       (COALESCE(r."TotalFreight", 0))::numeric(19,4) AS "TotalFreight",
       (COALESCE(r."TotalCost", 0))::numeric(19,4) AS "TotalCost",
       (COALESCE(r."DiscountAmount", 0))::numeric(19,4) AS "DiscountAmount",
       w."WorkstationName",
       g."DisplayName" AS "LocationName",
       g."Address1" AS "InvGroupAddress1",
       g."Address2" AS "InvGroupAddress2",
       g."City" AS "InvGroupCity",
       g."State" AS "InvGroupState",
       g."Zip" AS "InvGroupZip",
       d."ProductId",
       p."Sku",
       (COALESCE(p."Description", d."Description"))::text AS "ProductDescription",
       p."Description2" AS "ProductDescription2",
       p."Description3" AS "ProductDescription3",
       p."Description4" AS "ProductDescription4",
       p."Size1",
       p."Size1Description",
       p."Size2",
       p."Size2Description",
       p."Color",
       ((SELECT x."Description" FROM "Department" x WHERE x."Id" = p."DepartmentId" OR (x."DepartmentCode" = p."DepartmentCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1))::text AS "Department",
       ((SELECT x."Description" FROM "Category" x WHERE x."Id" = p."CategoryId" OR (x."CategoryCode" = p."CategoryCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1))::text AS "Category",
       ((SELECT x."Description" FROM "SubCategory" x WHERE x."Id" = COALESCE(p."SubCategoryId", p."SubCategoryCode") LIMIT 1))::text AS "SubCategory",
       p."UDF1" AS "Udf1",
       p."UDF2" AS "Udf2",
       p."UDF3" AS "Udf3",
       p."UDF4" AS "Udf4",
       p."UDF5" AS "Udf5",
       p."UDF6" AS "Udf6",
       (COALESCE(p."AverageCost", 0))::numeric(19,4) AS "AverageCost",
       (COALESCE(p."LastCost", 0))::numeric(19,4) AS "LastCost",
       (COALESCE(p."Price", 0))::numeric(19,4) AS "CatalogPrice",
       (COALESCE(d."Cost", 0))::numeric(19,4) AS "UnitCost",
       (COALESCE(pv."Cost", d."Cost", 0))::numeric(19,4) AS "VendorCost",
       (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQuantity", 0))::numeric(19,4) AS "ReceivedQtyDisplay",
       (COALESCE(d."Cost", 0) * (COALESCE(d."Quantity", 0) + COALESCE(d."UOMQuantity", 0)))::numeric(19,4) AS "CostExtDisplay",
       (COALESCE(d."PreviousOnHand", 0) + COALESCE(d."UOMPreviousOnHand", 0))::numeric(19,4) AS "PreviousOnHand",
       (COALESCE(q."StoreQuantity", 0) + COALESCE(q."UOMStoreQty", 0))::numeric(19,4) AS "LocationQuantity",
       (COALESCE((SELECT sum(COALESCE(x."Quantity", 0)) FROM "ReceivingDetail" x JOIN "Receiving" y ON y."Id" = x."ReceivingId" WHERE x."PurchaseOrderDetailId" = d."PurchaseOrderDetailId" AND (y."ReceiveDateTime" < r."ReceiveDateTime" OR (y."ReceiveDateTime" = r."ReceiveDateTime" AND y."Id" < r."Id")) AND NOT COALESCE(y."IsReversed", false)), 0))::numeric(19,4) AS "PreviouslyReceived",
       v."Name" AS "Vendor",
       v."AbvName" AS "VendorAcctNum",
       v."Address1" AS "VendorAddress1",
       v."Address2" AS "VendorAddress2",
       v."City" AS "VendorCity",
       v."State" AS "VendorState",
       v."Zip" AS "VendorZip",
       v."Phone" AS "VendorPhone",
       NULL::text AS "VendorPhoneExt",
       NULL::text AS "VendorCell",
       v."BillingTerms" AS "VendorBillingTerms",
       pv."VendorStyleGroup",
       d."Comment",
       d."VendorItemNum",
       (COALESCE(d."MfgPartNum", p."MfgPartNum"))::text AS "MfgPartNum"
FROM "Receiving" r
LEFT JOIN "CompanyInfo" ci ON ci."CompanyCode" = r."CompanyCode"
LEFT JOIN "ReceivingDetail" d ON d."ReceivingId" = r."Id"
LEFT JOIN "Product" p ON p."Id" = d."ProductId"
LEFT JOIN "PurchaseOrder" po ON po."Id" = r."POId"
LEFT JOIN "Workstation" w ON w."WorkstationId" = r."WorkstationId"
LEFT JOIN "InvGroup" g ON g."Id" = r."InvGroupId"
LEFT JOIN "Vendor" v ON v."Id" = r."VendorId"
LEFT JOIN "ProductVendor" pv ON pv."Id" = d."ProductVendorId"
LEFT JOIN "InvStoreQty" q ON q."ProductId" = d."ProductId" AND q."InvGroupId" = r."InvGroupId";

CREATE VIEW "viewPurchaseOrder" AS
SELECT o."Id" FROM "PurchaseOrder" o;

-- each line of the purchase orders still open (neither closed nor cancelled), for merging
CREATE VIEW "viewCombinePOData" AS
SELECT d."Id", o."PONumber", o."Id" AS "POId", o."Comment" AS "POComment", o."InternalNotes" AS "POInternalNotes", o."DestinationInvGroupId",
       o."VendorId", d."ProductId", d."Notes1", d."Notes2", COALESCE(p."Description", d."Description") AS "Description",
       COALESCE(p."IsUOM", false) AS "IsUOM", COALESCE(p."SkuExtended", d."SkuExtended") AS "SkuExtended", d."VendorItemNum",
       CASE WHEN COALESCE(p."IsUOM", false) THEN d."UOMOrderQuantity" ELSE d."OrderQuantity" END::numeric(19,4) AS "Quantity",
       COALESCE(o."IsAutoGenerated", false) AS "IsAutoPO", o."SalesOrderNumber" IS NOT NULL AS "IsFromSO",
       NOT COALESCE(o."IsAutoGenerated", false) AND o."SalesOrderNumber" IS NULL AS "IsManualCreation",
       g."DisplayName" AS "StoreName", (SELECT s."StatusName" FROM "OrderStatus" s WHERE s."Id" = o."OrderStatusId") AS "OrderStatus",
       (SELECT t."Description" FROM "OrderType" t WHERE t."Id" = o."OrderTypeId") AS "OrderType", o."ShipByDate", o."CreateDate" AS "POCreateDate",
       o."ModifyDate", COALESCE(o."OrderTotal", 0)::numeric(19,4) AS "OrderTotal", p."Sku", p."Size1", p."Size2", p."Color", pv."VendorUPC",
       COALESCE(p."AverageCost", 0)::numeric(19,4) AS "AverageCost", COALESCE(d."UnitCost", 0)::numeric(19,4) AS "Cost",
       (COALESCE(d."UnitCost", 0) * CASE WHEN COALESCE(p."IsUOM", false) THEN COALESCE(d."UOMOrderQuantity", 0) ELSE COALESCE(d."OrderQuantity", 0) END)::numeric(19,4) AS "TotalLineItemCost",
       p."MfgPartNum", COALESCE(p."Price", 0)::numeric(19,4) AS "Price", COALESCE(p."Inactive", false) AS "Inactive", b."DisplayName" AS "Brand"
FROM "PurchaseOrder" o
JOIN "PurchaseOrderDetail" d ON d."PurchaseOrderId" = o."Id"
LEFT JOIN "Product" p ON p."Id" = d."ProductId"
LEFT JOIN "InvGroup" g ON g."Id" = o."DestinationInvGroupId"
LEFT JOIN "ProductVendor" pv ON pv."Id" = d."ProductVendorId"
LEFT JOIN "Brand" b ON b."Id" = p."BrandId"
WHERE COALESCE(o."OrderStatusId", 0) <> 5 AND o."CancelledDate" IS NULL;

-- EmployeeId and TotalMilliseconds have no source in the base tables
CREATE VIEW "viewCustomerLite" AS
SELECT c."Id", c."CustomerCode", NULL::bigint AS "EmployeeId", c."CustomerCode"::text AS "Key", NULL::double precision AS "TotalMilliseconds",
       c."CustomerId", c."FirstName" AS "CustomerFirstName", c."LastName" AS "CustomerLastName", c."Email", c."FirstName", c."LastName",
       COALESCE(c."PrimaryEmailAddr", c."Email") AS "CustomerEmailPrimary",
       COALESCE(c."FullName", NULLIF(TRIM(COALESCE(c."FirstName", '') || ' ' || COALESCE(c."LastName", '')), '')) AS "FullName", c."CompanyCode"
FROM "Customer" c;

CREATE VIEW "viewCustomerAddress" AS
SELECT a."Id", COALESCE(a."CustomerCode", c."CustomerCode") AS "CustomerCode", a."Address1", a."Address2", a."City", a."State", a."Zip",
       o."CompanyCode", COALESCE(o."Inactive", false) AS "Inactive"
FROM "CustomerAddress" a
LEFT JOIN "Customer" c ON c."Id" = a."CustomerId"
LEFT JOIN "Customer" o ON o."CustomerCode" = COALESCE(a."CustomerCode", c."CustomerCode");

-- a customer with its primary address
CREATE VIEW "viewCustomerReportData" AS
SELECT c."Id",
       a."Address1",
       a."Address2",
       a."City",
       a."State",
       a."Zip",
       c."CompanyCode",
       c."CustomerCode",
       c."CustomerId",
       c."FirstName",
       c."LastName",
       c."FullName",
       c."CustomerCompany",
       c."Email",
       c."Phone",
       c."Suffix",
       (COALESCE(c."Inactive", false))::boolean AS "Inactive",
       (COALESCE(c."AREnabled", false))::boolean AS "AREnabled",
       (COALESCE(c."ARBalance", 0))::numeric(19,4) AS "ARBalance",
       (COALESCE(c."ARLimit", 0))::numeric(19,4) AS "ARLimit",
       (COALESCE(c."StoreCredit", 0))::numeric(19,4) AS "StoreCredit"
FROM "Customer" c
LEFT JOIN LATERAL (SELECT * FROM "CustomerAddress" x WHERE x."CustomerId" = c."Id" OR x."CustomerCode" = c."CustomerCode"
                   ORDER BY COALESCE(x."IsPrimary", false) DESC, x."Id" LIMIT 1) a ON true;

CREATE VIEW "viewArAudit" AS
SELECT a."Id", a."CustomerCode", a."TransactionId", a."CreateDate", COALESCE(a."ChargeAmount", 0) AS "ChargeAmount",
       COALESCE(a."PaymentAmount", 0) AS "PaymentAmount", COALESCE(a."InitialBalance", 0) AS "InitialBalance",
       COALESCE(a."ResultingBalance", 0) AS "ResultingBalance", a."LocalTimeStamp", c."CompanyCode"
FROM "ArAudit" a
LEFT JOIN "Customer" c ON c."CustomerCode" = a."CustomerCode";

CREATE VIEW "viewWorkOrderLite" AS
SELECT w."Id", t."CompanyCode", w."TransactionId", w."Id" AS "WorkOrderId", t."TransactionNumber" AS "WorkOrderNum"
FROM "WorkOrder" w
LEFT JOIN "Transaction" t ON t."Id" = w."TransactionId";

-- a work order with each line of its transaction; its status is the text of viewWorkOrderFlattened's; WODueDate, WODStatus and Technician have no source in the base tables
CREATE VIEW "viewWODMinimal" AS
SELECT COALESCE(d."Id", -w."Id") AS "Id", t."StartDate" AS "WOStartDate",
       CASE WHEN COALESCE(t."IsVoided", false) THEN 'VOIDED' WHEN t."TransactionStatus" = 'Complete' THEN 'COMPLETE' ELSE 'OPEN' END AS "WorkOrderStatus",
       COALESCE(w."CustomerCode", t."CustomerCode")::text AS "CustomerCode", d."LineItemCustomerCode"::text AS "LineItemCustomerCode",
       w."Id" AS "WorkOrderId", t."TransactionNumber" AS "WorkOrderNum", c."FullName" AS "WOCustomerName", c."Phone" AS "WOCustomerPhone",
       c."Email" AS "WOCustomerEmail", c."CustomerCompany" AS "WOCustomerCompany", NULL::timestamp AS "WODueDate", t."NotesLong" AS "WONotes",
       p."Sku", p."SkuExtended", COALESCE(p."Description", d."FlashDescription") AS "Description", COALESCE(p."Size1", d."FlashSize1") AS "Size1",
       COALESCE(p."Size2", d."FlashSize2") AS "Size2", COALESCE(p."Color", d."FlashColor") AS "Color", d."FlashDepartment" AS "Department",
       d."PrimaryVendor", COALESCE(d."UnitPrice", 0) AS "UnitPrice", t."StartDate" AS "WODCreateDate", t."EndDate" AS "WODModifyDate", d."Notes",
       d."TotalLineItemPrice" AS "Price", COALESCE(d."DiscountAmount", 0) AS "DiscountAmount", NULL::integer AS "WODStatus", NULL::text AS "Technician",
       lc."FullName" AS "LineItemCustomer", lc."Phone" AS "LineItemCustomerPhone", lc."Email" AS "LineItemCustomerEmail", d."ProductId",
       d."Quantity"::integer AS "Quantity"
FROM "WorkOrder" w
LEFT JOIN "Transaction" t ON t."Id" = w."TransactionId"
LEFT JOIN "TransactionDetail" d ON d."TransactionId" = t."Id"
LEFT JOIN "Product" p ON p."Id" = d."ProductId"
LEFT JOIN "Customer" c ON c."CustomerCode" = COALESCE(w."CustomerCode", t."CustomerCode")
LEFT JOIN "Customer" lc ON lc."CustomerCode" = d."LineItemCustomerCode";

CREATE VIEW "viewRMADocsLite" AS
SELECT r."Id", r."CompanyCode", COALESCE(r."VendorId", 0) AS "VendorId", r."RMASequenceNumber", r."RMAType", r."RMARefNum" FROM "RMA" r;

-- sold: marked so, or its net quantity on completed, not voided sales is above zero; defective: marked so, or it stands on a defective item
CREATE VIEW "viewSerialNumbersLite" AS
SELECT s."Id", p."SkuExtended", s."CompanyCode", s."InvGroupId", s."ProductId", s."SerialNumber", p."Sku", p."Description", p."Color",
    p."Size1", p."Size2", COALESCE(s."IsLostItem", false) AS "IsLostItem",
    COALESCE(s."IsSold", false) OR COALESCE((SELECT sum(d."Quantity") FROM "TransactionDetail" d JOIN "Transaction" t ON t."Id" = d."TransactionId"
              WHERE d."SerialNumberId" = s."Id" AND t."TransactionStatus" = 'Complete' AND NOT COALESCE(t."IsVoided", false)), 0) > 0 AS "IsSold",
    COALESCE(s."IsDefective", false) OR EXISTS (SELECT 1 FROM "DefectiveItem" di WHERE di."SerialNumberId" = s."Id") AS "IsDefective"
FROM "SerialNumber" s
LEFT JOIN "Product" p ON p."Id" = s."ProductId";

CREATE VIEW "viewPriceChangeAuditDetail" AS
SELECT a."Id", a."ProductId", a."CreateDate", p."UomBaseProductId"
FROM "PriceChangeAudit" a
LEFT JOIN "Product" p ON p."Id" = a."ProductId";

-- views: vstock2

-- a product for product lists, with its quantity summed over the company's stores
CREATE VIEW "viewProductsForBELRELIO" AS
SELECT p."Id", p."Sku", p."SkuExtended", p."Description", p."Size1", p."Size2", p."Color",
    (SELECT SUM(q."StoreQuantity") FROM "InvStoreQty" q WHERE q."ProductId" = p."Id")::integer AS "CompanyQuantity",
    p."CreateDate", p."Price", p."AverageCost", p."LastCost", p."LastPrice", p."PrimaryVendorId", p."PrimaryVendor", p."PrimaryVendorItemNum"
FROM "Product" p;

-- a store's quantities sold between the dates of each product that the vendor supplies
CREATE FUNCTION "procProductSalesByVendorInvGroupAndDate"("CompanyCode" bigint DEFAULT NULL, "InvGroupId" bigint DEFAULT NULL,
    "VendorId" bigint DEFAULT NULL, "StartDate" timestamp DEFAULT NULL, "EndDate" timestamp DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "ProductId" bigint, "QuantitySold" numeric(19,4), "UOMQtySold" numeric(19,4)) LANGUAGE sql STABLE AS $$
SELECT d."ProductId", d."ProductId", SUM(COALESCE(d."Quantity", 0)), SUM(COALESCE(d."UOMQty", 0))
FROM "TransactionDetail" d
JOIN "Transaction" t ON t."Id" = d."TransactionId"
WHERE ($1 IS NULL OR t."CompanyCode" = $1) AND ($2 IS NULL OR t."InvGroupId" = $2)
  AND ($4 IS NULL OR t."EndDate" >= $4) AND ($5 IS NULL OR t."EndDate" <= $5) AND NOT COALESCE(t."IsVoided", false)
  AND ($3 IS NULL OR EXISTS (SELECT 1 FROM "ProductVendor" v WHERE v."ProductId" = d."ProductId" AND v."VendorId" = $3))
GROUP BY d."ProductId"
$$;

-- what a store must order of a product to reach its min and its max, counting what is on hand and on order, with the
-- product, the store and the product's sales there this month and this year
CREATE VIEW "viewSuggestedOrder" AS
SELECT q."Id",
       (GREATEST(COALESCE(q."Min", 0) - COALESCE(q."StoreQuantity", 0) - COALESCE(q."OnOrderQty", 0), 0))::numeric(19,4) AS "FillToMinQty",
       (GREATEST(COALESCE(q."Max", 0) - COALESCE(q."StoreQuantity", 0) - COALESCE(q."OnOrderQty", 0), 0))::numeric(19,4) AS "FillToMaxQty",
       q."CompanyCode",
       q."InvGroupId",
       g."DisplayName" AS "StoreName",
       q."ProductId",
       (COALESCE(p."Inactive", false))::boolean AS "Inactive",
       p."SkuExtended",
       p."Description",
       p."Color",
       ((SELECT x."Description" FROM "Department" x WHERE x."Id" = p."DepartmentId" OR (x."DepartmentCode" = p."DepartmentCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1))::text AS "Department",
       ((SELECT x."Description" FROM "Category" x WHERE x."Id" = p."CategoryId" OR (x."CategoryCode" = p."CategoryCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1))::text AS "Category",
       ((SELECT x."Description" FROM "SubCategory" x WHERE x."Id" = COALESCE(p."SubCategoryId", p."SubCategoryCode") LIMIT 1))::text AS "SubCategory",
       p."PrimaryVendor",
       p."PrimaryVendorItemNum",
       (COALESCE(q."Min", 0))::numeric(19,4) AS "Min",
       (COALESCE(q."Max", 0))::numeric(19,4) AS "Max",
       (COALESCE(q."StoreQuantity", 0))::integer AS "StoreQuantity",
       (COALESCE(q."OnOrderQty", 0))::integer AS "OnOrderQty",
       (COALESCE((SELECT SUM(d."Quantity") FROM "TransactionDetail" d JOIN "Transaction" t ON t."Id" = d."TransactionId" WHERE d."ProductId" = q."ProductId" AND t."InvGroupId" = q."InvGroupId" AND t."TransactionStatus" = 'Complete' AND NOT COALESCE(t."IsVoided", false) AND t."EndDate" >= date_trunc('month', now())), 0))::numeric(19,4) AS "MtdSales",
       (COALESCE((SELECT SUM(d."Quantity") FROM "TransactionDetail" d JOIN "Transaction" t ON t."Id" = d."TransactionId" WHERE d."ProductId" = q."ProductId" AND t."InvGroupId" = q."InvGroupId" AND t."TransactionStatus" = 'Complete' AND NOT COALESCE(t."IsVoided", false) AND t."EndDate" >= date_trunc('year', now())), 0))::numeric(19,4) AS "YtdSales"
FROM "InvStoreQty" q
LEFT JOIN "Product" p ON p."Id" = q."ProductId"
LEFT JOIN "InvGroup" g ON g."Id" = q."InvGroupId";

-- a store's quantity of each product of a vendor
CREATE VIEW "viewProductVendorQtySimple" AS
SELECT q."Id", q."InvGroupId", v."VendorId", q."ProductId", q."Id" AS "InvStoreQtyId", q."StoreQuantity", q."UOMStoreQty",
    COALESCE(q."IsUOM", p."IsUOM") AS "IsUOM"
FROM "InvStoreQty" q
JOIN "Product" p ON p."Id" = q."ProductId"
JOIN "ProductVendor" v ON v."ProductId" = q."ProductId" AND NOT COALESCE(v."Inactive", false);

-- each product on order for a store, one row per product, store and order day, with the quantity not yet received
CREATE VIEW "viewProductOrderedByDate" AS
SELECT MIN(d."Id") AS "Id", d."ProductId", o."DestinationInvGroupId" AS "InvGroupId", o."CompanyCode",
       COALESCE(o."OrderDate", o."CreateDate")::date::timestamp AS "Date",
       SUM(GREATEST(COALESCE(d."OrderQuantity", 0) - COALESCE(d."QuantityReceived", 0), 0))::integer AS "OnOrderQty"
FROM "PurchaseOrderDetail" d
JOIN "PurchaseOrder" o ON o."Id" = d."PurchaseOrderId"
WHERE d."ProductId" IS NOT NULL AND o."DestinationInvGroupId" IS NOT NULL AND o."CancelledDate" IS NULL
GROUP BY d."ProductId", o."DestinationInvGroupId", o."CompanyCode", COALESCE(o."OrderDate", o."CreateDate")::date;

CREATE VIEW "viewProductListHO" AS
SELECT p."Id", COALESCE(p."Inactive", false) AS "Inactive" FROM "Product" p;

-- each product with its default barcode (P-<product id>), null where it has none
CREATE VIEW "viewProductDefaultBarcode" AS
SELECT p."Id", (SELECT MIN(b."Barcode") FROM "ProductBarcode" b WHERE b."ProductId" = p."Id" AND b."Barcode" = 'P-' || p."Id") AS "Barcode"
FROM "Product" p;

CREATE VIEW "viewInvStoreQtyAudits" AS
SELECT a."Id", q."ProductId", a."TransactionId", COALESCE(a."QuantityChanged", 0) AS "QuantityChanged",
    COALESCE(a."UOMQtyChanged", 0) AS "UOMQtyChanged", a."CompanyCode", q."InvGroupId", a."CreateDate", a."QtyTypeId", a."Increment"
FROM "InvStoreQtyAudit" a
JOIN "InvStoreQty" q ON q."Id" = a."InvStoreQtyId";

CREATE VIEW "viewGetOnHandQty" AS
SELECT q."Id", q."ProductId", q."InvGroupId", COALESCE(q."StoreQuantity", 0) AS "OnHand" FROM "InvStoreQty" q;

-- the number of products of each brand
CREATE VIEW "viewBrandProductRefCount" AS
SELECT b."Id", (SELECT COUNT(*) FROM "Product" p WHERE p."BrandId" = b."Id")::integer AS "ProductCount"
FROM "Brand" b;

-- fix-up: a UOM item's whole quantity moves into its UOM quantity; one row per store quantity changed
CREATE FUNCTION "procUOMItemNonUOMQty"() RETURNS TABLE ("Id" bigint) LANGUAGE sql AS $$
UPDATE "InvStoreQty" q SET "UOMStoreQty" = COALESCE(q."UOMStoreQty", 0) + q."StoreQuantity", "StoreQuantity" = 0
FROM "Product" p WHERE p."Id" = q."ProductId" AND COALESCE(q."IsUOM", p."IsUOM", false) AND COALESCE(q."StoreQuantity", 0) <> 0
RETURNING q."Id"
$$;

-- fix-up: a non-UOM item's UOM quantity moves, rounded, into its whole quantity; one row per store quantity changed
CREATE FUNCTION "procNonUOMItemUOMQty"() RETURNS TABLE ("Id" bigint) LANGUAGE sql AS $$
UPDATE "InvStoreQty" q SET "StoreQuantity" = COALESCE(q."StoreQuantity", 0) + ROUND(q."UOMStoreQty")::integer, "UOMStoreQty" = 0
FROM "Product" p WHERE p."Id" = q."ProductId" AND NOT COALESCE(q."IsUOM", p."IsUOM", false) AND COALESCE(q."UOMStoreQty", 0) <> 0
RETURNING q."Id"
$$;

-- a store's size run of each style: per product, its size and what sold between the dates, is on order, in stock and
-- needed to replace what sold, with the product's values, what was returned, received and transferred in and out between
-- the dates, and its last order, receiving and sale; empty id lists (comma-separated) take every store and vendor
CREATE FUNCTION "procStockSizeData"("DateStart" timestamp DEFAULT NULL, "DateEnd" timestamp DEFAULT NULL,
    "InvGroupIdString" text DEFAULT NULL, "VendorIdString" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Inactive" boolean, "InvGroupId" bigint, "NeededLabel" text, "OrderLabel" text, "SizeLabel" text,
    "Sku" text, "SoldLabel" text, "StockLabel" text, "StoreName" text, "SkuExtended" text, "Description" text, "Size1" text, "Size2" text,
    "Color" text, "PrimaryVendor" text, "AverageCost" numeric(19,4), "Price" numeric(19,4), "QuantitySold" integer, "ReturnQty" integer,
    "OrderQty" integer, "ReceiveQty" integer, "TransferQtyIn" integer, "TransferQtyOut" integer, "StoreQuantity" integer,
    "LastOrderDate" timestamp, "MaxReceiveDate" timestamp, "LastSaleDate" timestamp, "AgeDays" integer) LANGUAGE sql STABLE AS $$
SELECT x."Id", x."Inactive", x."InvGroupId", GREATEST(x.sold - x.stock - x.ordered, 0)::text, x.ordered::text, x.size, x."Sku",
    x.sold::text, x.stock::text, g."DisplayName", p."SkuExtended", p."Description", p."Size1", p."Size2", p."Color", p."PrimaryVendor",
    COALESCE(p."AverageCost", 0)::numeric(19,4), COALESCE(p."Price", 0)::numeric(19,4), x.sold, x.returned, x.ordered,
    COALESCE((SELECT SUM(d."Quantity") FROM "ReceivingDetail" d JOIN "Receiving" r ON r."Id" = d."ReceivingId"
        WHERE d."ProductId" = x."ProductId" AND r."InvGroupId" = x."InvGroupId" AND NOT COALESCE(r."IsReversed", false)
          AND ($1 IS NULL OR r."ReceiveDateTime" >= $1) AND ($2 IS NULL OR r."ReceiveDateTime" <= $2)), 0)::integer,
    COALESCE((SELECT SUM(COALESCE(d."QuantityReceived", 0)) FROM "TransferDetail" d JOIN "Transfer" t ON t."Id" = d."TransferId"
        WHERE d."ProductId" = x."ProductId" AND t."DestinationInvGroupId" = x."InvGroupId" AND t."IsReceived"
          AND ($1 IS NULL OR t."ReceiveTimeStamp" >= $1) AND ($2 IS NULL OR t."ReceiveTimeStamp" <= $2)), 0)::integer,
    COALESCE((SELECT SUM(COALESCE(d."QtyShipped", 0)) FROM "TransferDetail" d JOIN "Transfer" t ON t."Id" = d."TransferId"
        WHERE d."ProductId" = x."ProductId" AND t."SourceInvGroupId" = x."InvGroupId" AND t."IsShipped"
          AND ($1 IS NULL OR t."ShipTimeStamp" >= $1) AND ($2 IS NULL OR t."ShipTimeStamp" <= $2)), 0)::integer,
    x.stock,
    (SELECT MAX(o."OrderDate") FROM "PurchaseOrderDetail" d JOIN "PurchaseOrder" o ON o."Id" = d."PurchaseOrderId"
        WHERE d."ProductId" = x."ProductId" AND o."DestinationInvGroupId" = x."InvGroupId"),
    r.received, x.lastsale, (current_date - r.received::date)::integer
FROM (SELECT q."Id", COALESCE(p."Inactive", false) AS "Inactive", q."InvGroupId", p."Sku", q."ProductId",
        CONCAT_WS(' ', p."Size1", p."Size2") AS size, COALESCE(q."StoreQuantity", 0) AS stock, COALESCE(q."OnOrderQty", 0)::integer AS ordered,
        COALESCE(s.sold, 0)::integer AS sold, COALESCE(s.returned, 0)::integer AS returned, s.lastsale
    FROM "InvStoreQty" q JOIN "Product" p ON p."Id" = q."ProductId"
    LEFT JOIN LATERAL (SELECT SUM(d."Quantity") AS sold, -SUM(LEAST(d."Quantity", 0)) AS returned, MAX(t."EndDate") AS lastsale
        FROM "TransactionDetail" d JOIN "Transaction" t ON t."Id" = d."TransactionId"
        WHERE d."ProductId" = q."ProductId" AND t."InvGroupId" = q."InvGroupId" AND NOT COALESCE(t."IsVoided", false)
          AND ($1 IS NULL OR t."EndDate" >= $1) AND ($2 IS NULL OR t."EndDate" <= $2)) s ON true
    WHERE (COALESCE($3, '') = '' OR q."InvGroupId" = ANY (string_to_array(replace($3, ' ', ''), ',')::bigint[]))
      AND (COALESCE($4, '') = '' OR EXISTS (SELECT 1 FROM "ProductVendor" v WHERE v."ProductId" = p."Id"
            AND v."VendorId" = ANY (string_to_array(replace($4, ' ', ''), ',')::bigint[])))) x
JOIN "Product" p ON p."Id" = x."ProductId"
LEFT JOIN "InvGroup" g ON g."Id" = x."InvGroupId"
LEFT JOIN LATERAL (SELECT MAX(r."ReceiveDateTime") AS received FROM "ReceivingDetail" d JOIN "Receiving" r ON r."Id" = d."ReceivingId"
    WHERE d."ProductId" = x."ProductId" AND r."InvGroupId" = x."InvGroupId" AND NOT COALESCE(r."IsReversed", false)) r ON true
ORDER BY x."InvGroupId", x."Sku", x.size
$$;

-- the departments whose stock was adjusted between the dates, per listed store (all stores as 0 unless ByStore)
CREATE FUNCTION "procInvQtyAuditsByDept"("CompanyCode" bigint DEFAULT NULL, "StartDate" timestamp DEFAULT NULL,
    "EndDate" timestamp DEFAULT NULL, "ByStore" boolean DEFAULT NULL, "InvGroupIdList" text DEFAULT NULL, "DetailLevel" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "InvGroupId" bigint, "Department" text) LANGUAGE sql STABLE AS $$
SELECT MIN(a."Id"), CASE WHEN COALESCE($4, true) THEN a."InvGroupId" ELSE 0 END, dp."Description"
FROM "InvStoreQtyAudit" a
JOIN "InvStoreQty" q ON q."Id" = a."InvStoreQtyId"
JOIN "Product" p ON p."Id" = q."ProductId"
JOIN "Department" dp ON dp."Id" = (SELECT x."Id" FROM "Department" x WHERE x."Id" = p."DepartmentId" OR (x."DepartmentCode" = p."DepartmentCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1)
WHERE ($1 IS NULL OR a."CompanyCode" = $1) AND ($2 IS NULL OR a."CreateDate" >= $2) AND ($3 IS NULL OR a."CreateDate" <= $3)
  AND (COALESCE($5, '') = '' OR a."InvGroupId" = ANY (string_to_array(replace($5, ' ', ''), ',')::bigint[]))
GROUP BY 2, dp."Description"
$$;

-- the items of a style (sku) with their quantities in the store they go from and the store they go to
CREATE FUNCTION "procGetTransferStyleItem"("CompanyCode" bigint DEFAULT NULL, "Sku" text DEFAULT NULL,
    "FromInvGroupId" bigint DEFAULT NULL, "ToInvGroupId" bigint DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "ProductId" bigint, "SkuExtended" text, "ToStoreQty" integer, "Description" text, "Sku" text,
    "Size1" text, "Size2" text, "Color" text, "FromStoreQty" integer) LANGUAGE sql STABLE AS $$
SELECT p."Id", p."Id", p."SkuExtended",
    (SELECT q."StoreQuantity" FROM "InvStoreQty" q WHERE q."ProductId" = p."Id" AND q."InvGroupId" = $4 LIMIT 1),
    p."Description", p."Sku", p."Size1", p."Size2", p."Color",
    COALESCE((SELECT q."StoreQuantity" FROM "InvStoreQty" q WHERE q."ProductId" = p."Id" AND q."InvGroupId" = $3 LIMIT 1), 0)
FROM "Product" p
WHERE p."Sku" = $2 AND ($1 IS NULL OR p."CompanyCode" = $1) AND NOT COALESCE(p."Inactive", false)
ORDER BY p."SkuExtended"
$$;

-- a vendor with the number of its products, purchase orders and receivings
CREATE VIEW "viewVendorProductCounts" AS
SELECT v."Id", v."Id" AS "VendorId", v."Name", v."ContactName", v."Address1", v."Address2", v."City", v."State", v."Zip",
    (SELECT COUNT(*) FROM "ProductVendor" pv WHERE pv."VendorId" = v."Id")::integer AS "ProductCount",
    (SELECT COUNT(*) FROM "PurchaseOrder" o WHERE o."VendorId" = v."Id")::integer AS "POCount",
    (SELECT COUNT(*) FROM "Receiving" r WHERE r."VendorId" = v."Id")::integer AS "ReceivingCount"
FROM "Vendor" v;

-- a UOM sub-item's sku with the product whose quantity it counts in
-- a UOM sub-item at each store of its company
CREATE VIEW "viewUomSubItemQty" AS
SELECT p."Id" * 1000000 + g."Id" AS "Id", p."Sku", p."UomBaseProductId" AS "LinkProductId", g."Id" AS "InvGroupId"
FROM "Product" p JOIN "InvGroup" g ON g."CompanyCode" = p."CompanyCode" WHERE p."UomBaseProductId" IS NOT NULL;

-- a store's quantities of each product of a vendor, with the product's details and the vendor's cost
CREATE VIEW "viewProductVendorQtyDetailsByInvGroup" AS
SELECT q."Id", q."InvGroupId", v."VendorId", p."ProductStatusId", COALESCE(q."IsUOM", p."IsUOM", false) AS "IsUOM",
    COALESCE(q."UOMOnOrderQty", 0) AS "UOMOnOrderQty", COALESCE(q."Min", 0)::integer AS "Min", COALESCE(q."UOMStoreQty", 0) AS "UOMStoreQty",
    COALESCE(q."StoreQuantity", 0) AS "StoreQuantity", COALESCE(q."OnOrderQty", 0)::integer AS "OnOrderQty", COALESCE(q."Max", 0)::integer AS "Max",
    q."ProductId", p."Description", p."Description2", p."Description3", p."Description4", p."Size1", p."Size2", p."Sku", p."SkuExtended",
    p."UDF3" AS "Udf3", p."UDF4" AS "Udf4", p."UDF5" AS "Udf5", p."UDF6" AS "Udf6", p."UDF1" AS "Udf1", p."UDF2" AS "Udf2",
    v."Cost", v."VendorStyleGroup", b."DisplayName" AS "BrandName", p."Color", v."Id" AS "ProductVendorId"
FROM "InvStoreQty" q
JOIN "Product" p ON p."Id" = q."ProductId"
JOIN "ProductVendor" v ON v."ProductId" = q."ProductId" AND NOT COALESCE(v."Inactive", false)
LEFT JOIN "Brand" b ON b."Id" = p."BrandId";

-- each product's sizes and colour (blank where it has none), by company and style
CREATE VIEW "viewProductSizeColorCombination" AS
SELECT p."Id", COALESCE(p."Size2", '') AS "Size2", COALESCE(p."Size1", '') AS "Size1", p."PrimaryVendorItemNum", p."PrimaryVendorCost", COALESCE(p."Color", '') AS "Color",
       p."CompanyCode", p."Sku"
FROM "Product" p;

-- a product's vendor line, flagged where it is the primary vendor line but not the product's recorded primary vendor
CREATE VIEW "viewPrimaryVendorMismatch" AS
SELECT v."Id", COALESCE(v."IsPrimaryVendor", false) AS "IsPrimaryVendor",
    (p."PrimaryVendorId" IS DISTINCT FROM v."VendorId") AS "PrimaryVendorMismatch",
    v."ProductId", v."VendorId", n."Name" AS "VendorName", v."VendorStyleGroup"
FROM "ProductVendor" v
JOIN "Product" p ON p."Id" = v."ProductId"
LEFT JOIN "Vendor" n ON n."Id" = v."VendorId";

CREATE VIEW "viewInvStoreQtyProductDetail" AS
SELECT q."Id", COALESCE(q."SkuExtended", p."SkuExtended") AS "SkuExtended", p."Description", p."Size1", p."Size2", p."Color",
    COALESCE(q."DeffectiveQuantity", 0) AS "DefectiveQty", p."AverageCost"
FROM "InvStoreQty" q
JOIN "Product" p ON p."Id" = q."ProductId";

-- a product of the company with its department, category and sub-category
CREATE VIEW "viewCompanyProductSearch" AS
SELECT p."Id", p."Id" AS "ProductId", p."IsVariablePrice", p."VariableMinPrice", p."Price", p."Description", p."IsUOM", p."IsFood",
    p."IsTobacco", p."SupplementalTaxRequired", p."UseAltTaxRate", p."IsFlashItem", p."AverageCost", dp."DepartmentCode",
    dp."Description" AS "Department", c."Description" AS "Category", c."CategoryCode", sc."Description" AS "SubCategory", p."IsTaxable",
    p."UDF1" AS "Udf1", p."UDF2" AS "Udf2", p."UDF3" AS "Udf3", p."UDF4" AS "Udf4", p."UDF5" AS "Udf5", p."UDF6" AS "Udf6",
    p."UDF7" AS "Udf7", p."UDF8" AS "Udf8", p."PrimaryImageUrl", p."PrimaryVendor", p."VariableMaxPrice", p."NonCommission",
    p."IsAgeRestricted", p."Sku", p."SkuExtended", p."Size1", p."Size2", p."Color", p."PromoTag", dp."LoyaltyMultiplier" AS "DeptLoyaltyMultiplier"
FROM "Product" p
LEFT JOIN "Department" dp ON dp."DepartmentCode" = p."DepartmentCode" AND dp."CompanyCode" = p."CompanyCode"
LEFT JOIN "Category" c ON c."CategoryCode" = p."CategoryCode" AND c."CompanyCode" = p."CompanyCode"
LEFT JOIN "SubCategory" sc ON sc."Id" = p."SubCategoryCode";

-- the styles (skus) stocked in a store, with how many active items each has there
CREATE FUNCTION "procGetStylesByInvGroupId"("FromInvGroupId" bigint DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "StyleItems" integer, "Sku" text, "Description" text) LANGUAGE sql STABLE AS $$
SELECT MIN(p."Id"), COUNT(*)::integer, p."Sku", MIN(p."Description")
FROM "InvStoreQty" q JOIN "Product" p ON p."Id" = q."ProductId"
WHERE ($1 IS NULL OR q."InvGroupId" = $1) AND NOT COALESCE(p."Inactive", false) AND p."Sku" IS NOT NULL
GROUP BY p."Sku" ORDER BY p."Sku"
$$;

-- views: vmisc
-- A work order's lines: the detail rows of the transaction it was written on.
-- Its status is the display text that the Work Order report filters on.
CREATE VIEW "viewWorkOrderFlattened" AS
SELECT d."Id", CASE WHEN COALESCE(t."IsVoided", false) THEN 'VOIDED' WHEN t."TransactionStatus" = 'Complete' THEN 'COMPLETE' ELSE 'OPEN' END AS "WorkOrderStatus", c."FirstName" AS "WOCustomerFirstName", c."LastName" AS "WOCustomerLastName",
       lc."FirstName" AS "LineItemCustomerFirstName", lc."LastName" AS "LineItemCustomerLastName",
       NULL::bigint AS "WorkOrderTechId", COALESCE(t."StartDate", t."EndDate") AS "CreatedDate", t."TransactionNumber" AS "WorkOrderNum",
       COALESCE(p."Description", d."FlashDescription") AS "Description", COALESCE(p."Size1", d."FlashSize1") AS "Size1",
       COALESCE(p."Size2", d."FlashSize2") AS "Size2", COALESCE(p."Color", d."FlashColor") AS "Color", d."Notes",
       d."UnitPrice", d."DiscountAmount", d."Quantity"::integer AS "Quantity", d."TotalLineItemPrice",
       g."DisplayName" AS "StoreName", COALESCE(d."Cost", 0) AS "Cost", COALESCE(d."OrigPrice", 0) AS "OrigPrice", p."Sku", p."SkuExtended", t."Status",
       COALESCE(d."Tax", 0) AS "Tax", t."EndDate", COALESCE(dp."Description", d."FlashDepartment") AS "Department",
       a."Address1" AS "CustomerAddress1", a."Address2" AS "CustomerAddress2", a."City" AS "CustomerCity", a."State" AS "CustomerState", a."Zip" AS "CustomerZip"
FROM "WorkOrder" w
JOIN "TransactionDetail" d ON d."TransactionId" = w."TransactionId"
LEFT JOIN "Transaction" t ON t."Id" = w."TransactionId"
LEFT JOIN "Customer" c ON c."CustomerCode" = COALESCE(w."CustomerCode", t."CustomerCode")
LEFT JOIN "Customer" lc ON lc."CustomerCode" = d."LineItemCustomerCode"
LEFT JOIN "Product" p ON p."Id" = d."ProductId"
LEFT JOIN "Department" dp ON dp."Id" = (SELECT x."Id" FROM "Department" x WHERE x."Id" = p."DepartmentId" OR (x."DepartmentCode" = p."DepartmentCode" AND x."CompanyCode" = p."CompanyCode") LIMIT 1)
LEFT JOIN "InvGroup" g ON g."Id" = t."InvGroupId"
LEFT JOIN LATERAL (SELECT x.* FROM "CustomerAddress" x WHERE x."CustomerCode" = c."CustomerCode" ORDER BY COALESCE(x."IsPrimary", false) DESC, x."Id" LIMIT 1) a ON true;

-- The permissions an employee holds through the security group named on the employee.
CREATE VIEW "viewEmployeePermissions" AS
SELECT e."Id" * 1000000 + gp."Id" AS "Id", e."Id" || '-' || ap."Id" AS "PrimaryKey", ap."Display", e."Id" AS "EmployeeId"
FROM "Employee" e
JOIN "SecurityGroup" g ON g."GroupName" = e."SecurityGroupName" AND g."CompanyCode" IS NOT DISTINCT FROM e."CompanyCode"
JOIN "SecurityGroupPermission" gp ON gp."SecurityGroupId" = g."Id"
JOIN "AppPermission" ap ON ap."Id" = COALESCE(gp."AppPermissionId", gp."PermissionId");

CREATE VIEW "viewSerialNumberAudit" AS
SELECT a."Id",
       a."CompanyCode",
       a."InvGroupId",
       g."DisplayName" AS "StoreName",
       a."ProductId",
       p."SkuExtended",
       p."Description" AS "ProductDescription",
       a."SerialNumber",
       a."ActionType",
       a."CreateDate" AS "ActionTimeStamp",
       a."Memo",
       e."UserName",
       r."ReceivingNum",
       tr."TransferNum",
       s."TransactionNumber",
       c."CustomerId",
       c."FirstName" AS "CustomerFirstName",
       c."LastName" AS "CustomerLastName",
       c."Email" AS "CustomerEmail",
       c."Phone" AS "CustomerPhone",
       c."Mobile" AS "CustomerMobile"
FROM "SerialNumberAudit" a
LEFT JOIN "InvGroup" g ON g."Id" = a."InvGroupId"
LEFT JOIN "Product" p ON p."Id" = a."ProductId"
LEFT JOIN "Employee" e ON e."Id" = a."EmployeeId"
LEFT JOIN "ReceivingDetail" rd ON rd."Id" = a."ReceivingDetailId"
LEFT JOIN "Receiving" r ON r."Id" = rd."ReceivingId"
LEFT JOIN "TransferDetail" td ON td."Id" = CASE WHEN a."Memo" ~ '^TransferDetail:[0-9]+$' THEN substring(a."Memo" from 16)::bigint END
LEFT JOIN "Transfer" tr ON tr."Id" = td."TransferId"
LEFT JOIN LATERAL (SELECT t."TransactionNumber", t."CustomerCode" FROM "TransactionDetail" d JOIN "Transaction" t ON t."Id" = d."TransactionId"
    WHERE a."ActionType" IN ('Sold', 'Returned') AND d."SerialNumberId" = a."SerialNumberId"
    ORDER BY abs(extract(epoch FROM t."EndDate" - a."CreateDate")) LIMIT 1) s ON true
LEFT JOIN "Customer" c ON c."CustomerCode" = s."CustomerCode";

-- Quantities received per store, product and day, from receivings not reversed.
CREATE VIEW "viewReceivingCostsByDay" AS
SELECT min(d."Id") AS "Id", sum(COALESCE(d."Quantity", 0))::numeric(19,4) AS "Quantity", d."ProductId",
       COALESCE(d."InvGroupId", r."InvGroupId") AS "InvGroupId", r."CompanyCode", r."ReceiveDateTime"::date::timestamp AS "Date"
FROM "ReceivingDetail" d
JOIN "Receiving" r ON r."Id" = d."ReceivingId"
WHERE NOT COALESCE(r."IsReversed", false) AND d."ProductId" IS NOT NULL
GROUP BY d."ProductId", COALESCE(d."InvGroupId", r."InvGroupId"), r."CompanyCode", r."ReceiveDateTime"::date;

-- Open purchase orders (not cancelled, locked or received) that could be merged with another order of the same
-- vendor and destination: VendorPOs counts those others.
CREATE VIEW "viewPOCountsToCombine" AS
SELECT o."Id", o."DestinationInvGroupId", o."VendorId", o."PONumber",
       (SELECT COALESCE(sum(pd."OrderQuantity"), 0) FROM "PurchaseOrderDetail" pd WHERE pd."PurchaseOrderId" = o."Id")::integer AS "Quantity",
       o."Id" AS "POId", COALESCE(v."DisplayName", v."Name") AS "VendorName", g."DisplayName" AS "StoreName",
       (count(*) OVER (PARTITION BY o."VendorId", o."DestinationInvGroupId") - 1)::integer AS "VendorPOs"
FROM "PurchaseOrder" o
LEFT JOIN "Vendor" v ON v."Id" = o."VendorId"
LEFT JOIN "InvGroup" g ON g."Id" = o."DestinationInvGroupId"
WHERE o."CancelledDate" IS NULL AND NOT COALESCE(o."IsLocked", false)
  AND NOT EXISTS (SELECT 1 FROM "Receiving" r WHERE r."POId" = o."Id");

-- A company's sales before tax of transactions with a status, ended in [StartDate, EndDate).
CREATE FUNCTION "procTotalSalesByDateRange"("CompanyCode" bigint DEFAULT NULL, "TransactionStatus" text DEFAULT NULL,
    "StartDate" timestamp DEFAULT NULL, "EndDate" timestamp DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Total" numeric(19,4))
LANGUAGE sql STABLE AS $$
SELECT 0::bigint, COALESCE(sum(l."Sales"), 0)::numeric(19,4) FROM "vsalesLines"($1, $3, $4, $2) l
$$;

-- Takes a workstation's next transaction number (the first is 1001); each row has its own Id, the number taken.
CREATE FUNCTION "procNextTransactionNumberGetAndIncrement"("WorkstationId" bigint)
RETURNS TABLE ("Id" bigint, "TransactionNumber" bigint)
LANGUAGE sql AS $$
SELECT n."NextValue", n."NextValue" FROM "procNextId"('TransactionNumber', 'Workstation:' || $1) n
$$;

-- Takes a workstation's next RMA sequence number (the first is 1001).
CREATE FUNCTION "procNextRMASequence"("WorkstationId" bigint)
RETURNS TABLE ("Id" bigint, "NextId" bigint)
LANGUAGE sql AS $$
SELECT n."NextValue", n."NextValue" FROM "procNextId"('RMASequence', 'Workstation:' || $1) n
$$;

-- The stores (all, or the one asked for) with sales in [StartDate, EndDate): the rows of the dashboard's period functions.
CREATE FUNCTION "vmiscStoresWithSales"("InvGroupId" bigint, "StartDate" timestamp, "EndDate" timestamp)
RETURNS TABLE ("Id" bigint)
LANGUAGE sql STABLE AS $$
SELECT DISTINCT l."InvGroupId" FROM "vsalesLines"(NULL, $2, $3, 'Complete') l WHERE l."InvGroupId" IS NOT NULL AND ($1 IS NULL OR l."InvGroupId" = $1)
$$;

CREATE FUNCTION "procDashboardSalesTodayYest"("TestVal" bigint DEFAULT NULL) RETURNS TABLE ("Id" bigint) LANGUAGE sql STABLE AS $$
SELECT * FROM "vmiscStoresWithSales"($1, current_date - 1, current_date + 1) $$;
CREATE FUNCTION "procDashboardSalesMtd"("TestVal" bigint DEFAULT NULL) RETURNS TABLE ("Id" bigint) LANGUAGE sql STABLE AS $$
SELECT * FROM "vmiscStoresWithSales"($1, date_trunc('month', current_date)::timestamp, current_date + 1) $$;
CREATE FUNCTION "procDashboardSalesMtdLY"("TestVal" bigint DEFAULT NULL) RETURNS TABLE ("Id" bigint) LANGUAGE sql STABLE AS $$
SELECT * FROM "vmiscStoresWithSales"($1, date_trunc('month', current_date)::timestamp - interval '1 year', current_date + 1 - interval '1 year') $$;
CREATE FUNCTION "procDashboardSalesQtd"("TestVal" bigint DEFAULT NULL) RETURNS TABLE ("Id" bigint) LANGUAGE sql STABLE AS $$
SELECT * FROM "vmiscStoresWithSales"($1, date_trunc('quarter', current_date)::timestamp, current_date + 1) $$;
CREATE FUNCTION "procDashboardSalesQtdLY"("TestVal" bigint DEFAULT NULL) RETURNS TABLE ("Id" bigint) LANGUAGE sql STABLE AS $$
SELECT * FROM "vmiscStoresWithSales"($1, date_trunc('quarter', current_date)::timestamp - interval '1 year', current_date + 1 - interval '1 year') $$;
CREATE FUNCTION "procDashboardSalesYtd"("TestVal" bigint DEFAULT NULL) RETURNS TABLE ("Id" bigint) LANGUAGE sql STABLE AS $$
SELECT * FROM "vmiscStoresWithSales"($1, date_trunc('year', current_date)::timestamp, current_date + 1) $$;
CREATE FUNCTION "procDashboardSalesYtdLY"("TestVal" bigint DEFAULT NULL) RETURNS TABLE ("Id" bigint) LANGUAGE sql STABLE AS $$
SELECT * FROM "vmiscStoresWithSales"($1, date_trunc('year', current_date)::timestamp - interval '1 year', current_date + 1 - interval '1 year') $$;
-- Stores with sales this year or in the same part of last year.
CREATE FUNCTION "procDashboardSalesComp"("TestVal" bigint DEFAULT NULL) RETURNS TABLE ("Id" bigint) LANGUAGE sql STABLE AS $$
SELECT * FROM "procDashboardSalesYtd"($1) UNION SELECT * FROM "procDashboardSalesYtdLY"($1) $$;

-- Sales before tax of transactions with a status, today, this week (from Sunday), this month and this year.
CREATE FUNCTION "procCurrentYearSalesTotal"("TransactionStatus" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "TotalToday" numeric(19,4), "TotalWtd" numeric(19,4), "TotalMtd" numeric(19,4), "TotalYtd" numeric(19,4))
LANGUAGE sql STABLE AS $$
SELECT 0::bigint,
       COALESCE(sum(l."Sales") FILTER (WHERE t."EndDate" >= current_date), 0)::numeric(19,4),
       COALESCE(sum(l."Sales") FILTER (WHERE t."EndDate" >= current_date - extract(dow FROM current_date)::integer), 0)::numeric(19,4),
       COALESCE(sum(l."Sales") FILTER (WHERE t."EndDate" >= date_trunc('month', current_date)::timestamp), 0)::numeric(19,4),
       COALESCE(sum(l."Sales"), 0)::numeric(19,4)
FROM "vsalesLines"(NULL, date_trunc('year', current_date)::timestamp, current_date + 1, $1) l JOIN "Transaction" t ON t."Id" = l."TransactionId"
$$;

-- The technician's fix-ups: each sets stored figures again from their sources and reports how many rows it changed.
-- A store's on-order quantity: what its open (not cancelled) purchase orders still await of the product.
CREATE FUNCTION "vmiscOnOrder"()
RETURNS TABLE ("ProductId" bigint, "InvGroupId" bigint, "Qty" numeric, "UOMQty" numeric)
LANGUAGE sql STABLE AS $$
SELECT d."ProductId", o."DestinationInvGroupId", sum(GREATEST(COALESCE(d."OrderQuantity", 0) - COALESCE(d."QuantityReceived", 0), 0)),
       sum(GREATEST(COALESCE(d."UOMOrderQuantity", 0) - COALESCE(d."UOMQtyReceived", 0), 0))
FROM "PurchaseOrderDetail" d JOIN "PurchaseOrder" o ON o."Id" = d."PurchaseOrderId"
WHERE o."CancelledDate" IS NULL GROUP BY d."ProductId", o."DestinationInvGroupId"
$$;

CREATE FUNCTION "procOnOrderQtyFix"() RETURNS TABLE ("Id" bigint, "UpdateRowCount" integer) LANGUAGE sql AS $$
WITH done AS (
    UPDATE "InvStoreQty" q SET "OnOrderQty" = COALESCE(o."Qty", 0)::integer
    FROM "InvStoreQty" q2 LEFT JOIN "vmiscOnOrder"() o ON o."ProductId" = q2."ProductId" AND o."InvGroupId" = q2."InvGroupId"
    WHERE q2."Id" = q."Id" AND NOT COALESCE(q."IsUOM", false) AND q."OnOrderQty" IS DISTINCT FROM COALESCE(o."Qty", 0)::integer
    RETURNING q."Id")
SELECT 0::bigint, count(*)::integer FROM done
$$;

CREATE FUNCTION "procOnOrderQtyFix_UOM"() RETURNS TABLE ("Id" bigint, "UpdateRowCount" integer) LANGUAGE sql AS $$
WITH done AS (
    UPDATE "InvStoreQty" q SET "UOMOnOrderQty" = COALESCE(o."UOMQty", 0)
    FROM "InvStoreQty" q2 LEFT JOIN "vmiscOnOrder"() o ON o."ProductId" = q2."ProductId" AND o."InvGroupId" = q2."InvGroupId"
    WHERE q2."Id" = q."Id" AND COALESCE(q."IsUOM", false) AND q."UOMOnOrderQty" IS DISTINCT FROM COALESCE(o."UOMQty", 0)
    RETURNING q."Id")
SELECT 0::bigint, count(*)::integer FROM done
$$;

-- A product's last received date: its latest receiving not reversed; up to batchSize products a call.
CREATE FUNCTION "procProductLastRcvdFix"("batchSize" integer DEFAULT 1000) RETURNS TABLE ("Id" bigint, "UpdateCount" integer) LANGUAGE sql AS $$
WITH last AS (
    SELECT d."ProductId", max(r."ReceiveDateTime") AS "At" FROM "ReceivingDetail" d JOIN "Receiving" r ON r."Id" = d."ReceivingId"
    WHERE NOT COALESCE(r."IsReversed", false) AND r."ReceiveDateTime" IS NOT NULL GROUP BY d."ProductId"),
batch AS (
    SELECT p."Id", l."At" FROM "Product" p JOIN last l ON l."ProductId" = p."Id"
    WHERE p."LastRcvd" IS DISTINCT FROM l."At" ORDER BY p."Id" LIMIT $1),
done AS (UPDATE "Product" p SET "LastRcvd" = b."At" FROM batch b WHERE p."Id" = b."Id" RETURNING p."Id")
SELECT 0::bigint, count(*)::integer FROM done
$$;

-- A store's stock row takes its product's unit-of-measure settings.
CREATE FUNCTION "procUOMFix"() RETURNS TABLE ("Id" bigint, "IdCount" integer) LANGUAGE sql AS $$
WITH done AS (
    UPDATE "InvStoreQty" q SET "IsUOM" = p."IsUOM", "UomBaseProductId" = p."UomBaseProductId"
    FROM "Product" p WHERE p."Id" = q."ProductId"
      AND (q."IsUOM" IS DISTINCT FROM p."IsUOM" OR q."UomBaseProductId" IS DISTINCT FROM p."UomBaseProductId")
    RETURNING q."Id")
SELECT 0::bigint, count(*)::integer FROM done
$$;

-- A company's transactions with no number take their workstation's next one; a row per transaction numbered.
CREATE FUNCTION "procFixBlankTransactionNumbers"("CompanyCode" bigint DEFAULT NULL) RETURNS TABLE ("Id" bigint) LANGUAGE sql AS $$
UPDATE "Transaction" t
SET "TransactionNumber" = (SELECT n."NextValue"::text FROM "procNextId"('TransactionNumber', 'Workstation:' || t."WorkstationId") n)
WHERE NULLIF(btrim(t."TransactionNumber"), '') IS NULL AND ($1 IS NULL OR t."CompanyCode" = $1)
RETURNING t."Id"
$$;

-- The open-to-buy snapshots with their store, department, category and subcategory named (a product's SubCategoryCode is its
-- subcategory's Id).
CREATE VIEW "viewOpenToBuy" AS
SELECT s."Id", s."Id" AS "Pk", g."DisplayName" AS "Store", d."Description" AS "Department", c."Description" AS "Category",
       sc."Description" AS "SubCategory", s."TotalSales", s."MonthString", s."MonthNumeric", s."YearNumeric", s."OnHandQty", s."OnHandCost",
       s."OnHandRetail", s."OnOrderQty", s."OnOrderCost", s."OnOrderRetail"
FROM "OpenToBuySnapshot" s
LEFT JOIN "InvGroup" g ON g."Id" = s."InvGroupId"
LEFT JOIN LATERAL (SELECT x."Description" FROM "Department" x WHERE x."DepartmentCode" = s."DepartmentCode"
    AND x."CompanyCode" IS NOT DISTINCT FROM g."CompanyCode" ORDER BY x."Id" LIMIT 1) d ON true
LEFT JOIN LATERAL (SELECT x."Description" FROM "Category" x WHERE x."CategoryCode" = s."CategoryCode" AND x."DepartmentCode" = s."DepartmentCode"
    AND x."CompanyCode" IS NOT DISTINCT FROM g."CompanyCode" ORDER BY x."Id" LIMIT 1) c ON true
LEFT JOIN "SubCategory" sc ON sc."Id" = s."SubCategoryCode";

-- views: vqbweb

-- each receiving as a QuickBooks bill: its store and vendor by name, its invoice, freight and the quantity it received
CREATE VIEW "viewQuickBooksReceiving" AS
SELECT r."Id", r."CompanyCode", r."TotalCost", g."DisplayName" AS "StoreName", v."Name" AS "Vendor", r."ReceivingNum", r."InvoiceNum",
       r."TotalFreight", (SELECT sum(COALESCE(d."Quantity", 0))::integer FROM "ReceivingDetail" d WHERE d."ReceivingId" = r."Id") AS "ReceivedQty",
       r."ReceiveDateTime"
FROM "Receiving" r
LEFT JOIN "InvGroup" g ON g."Id" = r."InvGroupId"
LEFT JOIN "Vendor" v ON v."Id" = r."VendorId";

-- The receivings as QuickBooks bills, as the console's procedure lists them.
CREATE FUNCTION "SP_QuickBooksVendorAP"("Mode" text DEFAULT 'Select') RETURNS SETOF "viewQuickBooksReceiving" LANGUAGE sql STABLE AS $$
SELECT * FROM "viewQuickBooksReceiving" ORDER BY "ReceiveDateTime", "Id"
$$;

CREATE VIEW "viewWorkstationName" AS
SELECT w."WorkstationId" AS "Id", w."WorkstationName", w."WorkstationId", w."InvGroupId", w."CompanyCode" FROM "Workstation" w;

CREATE VIEW "viewEmployeeUsername" AS
SELECT e."Id", e."Id" AS "EmployeeId", e."UserName", e."CompanyCode" FROM "Employee" e;

-- the tenders of the completed, unvoided sales, by store, for the daily QuickBooks summary
CREATE VIEW "viewQuickBooksTender" AS
SELECT r."Id", t."CompanyCode", r."TenderTimeStamp", g."DisplayName" AS "StoreName", r."TenderType", r."Amount"
FROM "ReceiptTender" r
JOIN "Transaction" t ON t."Id" = r."TransactionId"
LEFT JOIN "InvGroup" g ON g."Id" = COALESCE(r."InvGroupId", t."InvGroupId")
WHERE t."TransactionStatus" = 'Complete' AND NOT COALESCE(t."IsVoided", false);

-- Retail Orbit: a store's month by department, category and subcategory (Month and Year default to this month;
-- InvGroupIds lists the stores by id, joined by commas). On order: what open purchase orders still await, at cost and at
-- price; inventory adjustment: the cost of store quantity changes made by hand (no sale, receiving, transfer, order or work
-- order); vendor returns: receiving lines of negative quantity; transfers: the quantities received in and shipped out;
-- YearMonth: the month as yyMM. ClassCode has no source in the base tables (a class mapping names no class), and Option is not read.
CREATE FUNCTION "procRetailOrbitData"("CompanyCode" bigint DEFAULT NULL, "Month" integer DEFAULT NULL, "Year" integer DEFAULT NULL,
                                      "InvGroupIds" text DEFAULT NULL, "Option" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "CategoryCode" bigint, "SubCategoryCode" bigint, "DepartmentCode" bigint, "InvGroupId" bigint,
               "OnOrderPrice" numeric(19,4), "ClassCode" text, "InventoryAdjustment" numeric(19,4), "InvGroupName" text,
               "TotalDiscounts" numeric(19,4), "OnOrderCost" numeric(19,4), "VendorReturnRetail" numeric(19,4),
               "VendorReturnCost" numeric(19,4), "TransferIn" bigint, "TransferOut" bigint, "Department" text, "YearMonth" text)
LANGUAGE sql STABLE AS $$
WITH b AS (SELECT m AS s, m + interval '1 month' AS e
           FROM make_timestamp(COALESCE($3, extract(year FROM now())::int), COALESCE($2, extract(month FROM now())::int), 1, 0, 0, 0) m),
l ("InvGroupId", "ProductId", ooc, oop, adj, disc, rc, rr, tin, tout) AS (
    SELECT o."DestinationInvGroupId", d."ProductId", q.n * COALESCE(d."UnitCost", 0), q.n * COALESCE(p."Price", 0), 0, 0, 0, 0, 0, 0
    FROM "PurchaseOrder" o JOIN "PurchaseOrderDetail" d ON d."PurchaseOrderId" = o."Id" LEFT JOIN "Product" p ON p."Id" = d."ProductId"
    CROSS JOIN LATERAL (SELECT GREATEST(COALESCE(d."OrderQuantity", 0) - COALESCE(d."QuantityReceived", 0), 0) AS n) q, b
    WHERE ($1 IS NULL OR o."CompanyCode" = $1) AND COALESCE(o."OrderStatusId", 0) <> 5 AND o."CancelledDate" IS NULL
      AND (o."OrderDate" IS NULL OR o."OrderDate" < b.e)
    UNION ALL
    SELECT a."InvGroupId", a."ProductId", 0, 0, COALESCE(a."ResultingQty" - a."InitialQty", a."QuantityChanged", 0) * COALESCE(a."AverageCost", 0), 0, 0, 0, 0, 0
    FROM "InvStoreQtyAudit" a, b
    WHERE ($1 IS NULL OR a."CompanyCode" = $1) AND a."CreateDate" >= b.s AND a."CreateDate" < b.e AND a."TransactionId" IS NULL
      AND a."ReceivingId" IS NULL AND a."TransferId" IS NULL AND a."POId" IS NULL AND a."WorkOrderId" IS NULL
    UNION ALL
    SELECT t."InvGroupId", d."ProductId", 0, 0, 0, COALESCE(d."DiscountAmount", 0), 0, 0, 0, 0
    FROM "Transaction" t JOIN "TransactionDetail" d ON d."TransactionId" = t."Id", b
    WHERE ($1 IS NULL OR t."CompanyCode" = $1) AND t."EndDate" >= b.s AND t."EndDate" < b.e
      AND t."TransactionStatus" = 'Complete' AND NOT COALESCE(t."IsVoided", false)
    UNION ALL
    SELECT COALESCE(d."InvGroupId", r."InvGroupId"), d."ProductId", 0, 0, 0, 0, -d."Quantity" * COALESCE(d."Cost", 0), -d."Quantity" * COALESCE(p."Price", 0), 0, 0
    FROM "Receiving" r JOIN "ReceivingDetail" d ON d."ReceivingId" = r."Id" LEFT JOIN "Product" p ON p."Id" = d."ProductId", b
    WHERE ($1 IS NULL OR r."CompanyCode" = $1) AND r."ReceiveDateTime" >= b.s AND r."ReceiveDateTime" < b.e AND d."Quantity" < 0
    UNION ALL
    SELECT CASE WHEN k.i THEN t."DestinationInvGroupId" ELSE t."SourceInvGroupId" END, d."ProductId", 0, 0, 0, 0, 0, 0,
           CASE WHEN k.i THEN COALESCE(d."QuantityReceived", 0) ELSE 0 END, CASE WHEN k.i THEN 0 ELSE COALESCE(d."QtyShipped", 0) END
    FROM "Transfer" t JOIN "TransferDetail" d ON d."TransferId" = t."Id" CROSS JOIN (VALUES (true), (false)) k (i), b
    WHERE ($1 IS NULL OR t."CompanyCode" = $1) AND NOT COALESCE(t."IsCanceled", false)
      AND CASE WHEN k.i THEN t."IsReceived" AND t."ReceiveTimeStamp" >= b.s AND t."ReceiveTimeStamp" < b.e
               ELSE t."IsShipped" AND t."ShipTimeStamp" >= b.s AND t."ShipTimeStamp" < b.e END)
SELECT row_number() OVER (ORDER BY l."InvGroupId", p."DepartmentCode", p."CategoryCode", p."SubCategoryCode")::bigint,
       p."CategoryCode", p."SubCategoryCode", p."DepartmentCode", l."InvGroupId", sum(l.oop)::numeric(19,4), NULL::text,
       sum(l.adj)::numeric(19,4), g."DisplayName", sum(l.disc)::numeric(19,4), sum(l.ooc)::numeric(19,4), sum(l.rr)::numeric(19,4),
       sum(l.rc)::numeric(19,4), sum(l.tin)::bigint, sum(l.tout)::bigint, dp."Description", (SELECT to_char(b.s, 'YYMM') FROM b)
FROM l
JOIN "InvGroup" g ON g."Id" = l."InvGroupId"
LEFT JOIN "Product" p ON p."Id" = l."ProductId"
LEFT JOIN "Department" dp ON dp."DepartmentCode" = p."DepartmentCode" AND dp."CompanyCode" = p."CompanyCode"
WHERE $4 IS NULL OR l."InvGroupId"::text = ANY (string_to_array(replace($4, ' ', ''), ','))
GROUP BY l."InvGroupId", g."DisplayName", p."DepartmentCode", p."CategoryCode", p."SubCategoryCode", dp."Description"
$$;

-- the departments each store sold in between the dates (EndDate counts whole); TransactionType is not read
CREATE FUNCTION "procRetailOrbitSalesByDateRange"("CompanyCode" bigint DEFAULT NULL, "TransactionType" text DEFAULT NULL,
                                                  "TransactionStatus" text DEFAULT NULL, "StartDate" timestamp DEFAULT NULL, "EndDate" timestamp DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "InvGroupId" bigint, "Department" text)
LANGUAGE sql STABLE AS $$
SELECT row_number() OVER (ORDER BY l."InvGroupId", dp."Description")::bigint, l."InvGroupId", dp."Description"
FROM "vsalesLines"($1, $4, $5::date + 1, $3) l JOIN "Department" dp ON dp."Id" = l."DepartmentId"
WHERE l."InvGroupId" IS NOT NULL
GROUP BY l."InvGroupId", dp."Description"
$$;

-- a department/category/subcategory path as the class mappings and procDistinctDCSC both give it
CREATE FUNCTION "vqbwebDcscPath"(department text, category text, subcategory text) RETURNS text
LANGUAGE sql IMMUTABLE AS $$ SELECT concat_ws(' / ', $1, $2, $3) $$;

-- each department/category/subcategory combination that products use
CREATE FUNCTION "procDistinctDCSC"()
RETURNS TABLE ("Id" bigint, "Department" text, "DepartmentCode" bigint, "Category" text, "CategoryCode" bigint, "SubCategory" text,
               "SubCategoryCode" bigint, "CombinationCode" text, "CombinationPath" text)
LANGUAGE sql STABLE AS $$
SELECT row_number() OVER (ORDER BY p."DepartmentCode", p."CategoryCode", p."SubCategoryCode", p."CompanyCode")::bigint,
       d."Description", p."DepartmentCode", c."Description", p."CategoryCode", sc."Description", p."SubCategoryCode",
       concat_ws('-', p."DepartmentCode", p."CategoryCode", p."SubCategoryCode"), "vqbwebDcscPath"(d."Description", c."Description", sc."Description")
FROM (SELECT DISTINCT "CompanyCode", "DepartmentCode", "CategoryCode", "SubCategoryCode" FROM "Product" WHERE "DepartmentCode" IS NOT NULL) p
LEFT JOIN "Department" d ON d."DepartmentCode" = p."DepartmentCode" AND d."CompanyCode" = p."CompanyCode"
LEFT JOIN "Category" c ON c."CategoryCode" = p."CategoryCode" AND c."CompanyCode" = p."CompanyCode"
LEFT JOIN "SubCategory" sc ON sc."Id" = p."SubCategoryCode"
$$;

-- each class mapping with its names; ClassId, ClassCode and ClassName have no source (a mapping names no class)
CREATE VIEW "viewRetailOrbitClassMapping" AS
SELECT m."Id", m."Id" AS "MappingId", NULL::bigint AS "ClassId", NULL::text AS "ClassCode", NULL::text AS "ClassName",
       n.d AS "Department", m."DepartmentCode", n.c AS "Category", m."CategoryCode", n.s AS "SubCategory",
       COALESCE(m."SubCategoryCode", m."SubCatetgoryCode") AS "SubCategoryCode", COALESCE(m."CombinedPath", "vqbwebDcscPath"(n.d, n.c, n.s)) AS "CombinedPath"
FROM "RetailOrbitClassMapping" m
CROSS JOIN LATERAL (SELECT (SELECT "Description" FROM "Department" WHERE "DepartmentCode" = m."DepartmentCode" ORDER BY "Id" LIMIT 1) AS d,
                           (SELECT "Description" FROM "Category" WHERE "CategoryCode" = m."CategoryCode" ORDER BY "Id" LIMIT 1) AS c,
                           (SELECT "Description" FROM "SubCategory" WHERE "Id" = COALESCE(m."SubCategoryCode", m."SubCatetgoryCode")) AS s) n;
