/*
 * Wraps one estimate line for a product and keeps it in step with the TransactionDetail records
 * behind it. A line is built either from a product search row, where the price is chosen from the
 * variable, store or catalog price, or from a catalog row plus saved details, where the first
 * detail supplies price, discount and tax. For a non-UOM line the quantity is the number of
 * attached details, so DuplicateRecord and Delete change it by adding or removing details; on a
 * UOM line DuplicateRecord adds to the first detail's UOMQty instead. SetTaxRates fills the tax
 * fields, and SetOrUpdateEntityFields then writes price, discount and tax back onto every detail
 * and returns an audit text.
 */
namespace HeadOffice2_5.ViewModels
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using EntityServices.Models;
	using EntityServices.Services;
	using EntityServices.Utilities;
	using EntityServices.ViewModels;
	using RT2_5.Models;
	using RT2_5.Models.Interfaces;
	using RT2_5.Models.Utilities;
	/// <summary>
	/// Each property setter below calls NotifyPropertyChanged with a string literal that matches
	/// the property name, so renaming a property means changing its literal too.
	/// </summary>
	public class EstimateItemViewModel : ProductBaseViewModel
	{
		/// <summary>
		/// Builds a new line from a search row. It is not a return, has zero store quantity and
		/// empty notes, and has no TransactionDetails, so Quantity reports 1 for a non-UOM line
		/// until details are attached.
		/// </summary>
		public EstimateItemViewModel(viewCompanyProductSearch vd, InvStoreQty invsq)
		{
			this.ProductId = vd.ProductId;
			this.InvStoreQty = invsq;

			this.IsReturnItem = false;

			// A variable-price item starts at its minimum price. With no minimum set,
			// GetValueOrDefault gives 0.
			if (vd.IsVariablePrice)
			{
				this.Price = vd.VariableMinPrice.GetValueOrDefault();
			}
			else
			{
				// The store price is used only when invsq exists, UseStorePrice is set and
				// StorePrice has a value; otherwise the catalog price is used. Example: vd.Price
				// 10 with StorePrice 9 gives 9, and with StorePrice null gives 10.
				this.Price = invsq != null && invsq.UseStorePrice ? invsq?.StorePrice ?? vd.Price : vd.Price;
			}

			this.Description = vd.Description;
			this.StoreQuantity = decimal.Zero;
			this.IsUOM = vd.IsUOM;
			this.IsFood = vd.IsFood;
			this.IsTobacco = vd.IsTobacco;
			this.SupplementalTaxReq = vd.SupplementalTaxRequired;
			this.UseAltTaxRate = (bool)vd.UseAltTaxRate;

			this.IsFlashItem = (bool)vd.IsFlashItem;
			this.AverageCost = vd.AverageCost;
			// CatalogPrice and Orig_CatalogPrice both take the catalog price, even when Price
			// above came from the store price or the variable minimum.
			this.CatalogPrice = vd.Price;
			this.Orig_CatalogPrice = vd.Price;
			this.DepartmentCode = vd.DepartmentCode;
			this.Department = vd.Department;
			this.Category = vd.Category;
			this.CategoryCode = vd.CategoryCode;
			this.SubCategory = vd.SubCategory;
			this.IsTaxable = vd.IsTaxable;
			this.Notes = string.Empty;
			this.UDF1 = vd.Udf1;
			this.UDF2 = vd.Udf2;
			this.UDF3 = vd.Udf3;
			this.UDF4 = vd.Udf4;
			this.UDF5 = vd.Udf5;
			this.UDF6 = vd.Udf6;
			this.UDF7 = vd.Udf7;
			this.UDF8 = vd.Udf8;
			this.PrimaryImage = vd.PrimaryImageUrl;
			this.PrimaryVendor = vd.PrimaryVendor;
			this.IsVariablePrice = vd.IsVariablePrice;
			this.VarMinPrice = vd.VariableMinPrice.GetValueOrDefault();
			this.VarMaxPrice = vd.VariableMaxPrice.GetValueOrDefault();
			this.NonCommission = vd.NonCommission;
			this.IsAgeRestricted = vd.IsAgeRestricted;

			this.Sku = vd.Sku;
			this.SkuExtended = vd.SkuExtended;

			this.Size1 = vd.Size1;
			this.Size2 = vd.Size2;
			this.Color = vd.Color;
			this.PromoTag = vd.PromoTag;

			this.DeptLoyaltyMultiplier = vd.DeptLoyaltyMultiplier.GetValueOrDefault();
		}

		/// <summary>
		/// Turns the line into a return. The early exit makes repeat calls do nothing, so the
		/// reason and type set by the first call are kept.
		/// </summary>
		public void SetAsReturn(string returnReason, long returnType)
		{
			if (this.IsReturnItem) return;

			this.IsReturnItem = true;
			// Negating the absolute value makes the sign negative whatever it was before. Price 5
			// and price -5 both become -5, and DiscountAmount and Tax are handled the same way.
			this.Price = decimal.Zero - Math.Abs(this.Price);
			this.DiscountAmount = decimal.Zero - Math.Abs(this.DiscountAmount);
			this.Tax = decimal.Zero - Math.Abs(this.Tax);
			this.ReturnReason = returnReason;
			this.ReturnTypeId = returnType;
		}

		/// <summary>
		/// Appends to the existing detail list, creating it if needed, so earlier details are kept.
		/// The stored InvStoreQty is replaced by the one passed in.
		/// </summary>
		public void AddTransactionDetail(List<TransactionDetail> transactionDetails, InvStoreQty invStoreQty)
		{
			if (this.TransactionDetails == null)
			{
				this.TransactionDetails = new List<TransactionDetail>();
			}
			this.TransactionDetails.AddRange(transactionDetails);
			this.InvStoreQty = invStoreQty;
		}

		/// <summary>
		/// Null until a constructor or AddTransactionDetail sets it. For a non-UOM line its count
		/// is the line's quantity.
		/// </summary>
		public List<TransactionDetail> TransactionDetails { get; private set; }
		public InvStoreQty InvStoreQty { get; private set; }

		private decimal _altTaxRate = decimal.Zero;
		/// <summary>
		/// Rebuilds a line from saved details. The first detail supplies price, discount, tax and
		/// notes, so details must contain at least one item.
		/// </summary>
		public EstimateItemViewModel(List<TransactionDetail> details, viewProductCatalog productCatalog, InvStoreQty invsqs)
		{
			this.ProductId = productCatalog.Id;
			this.InvStoreQty = invsqs;
			this.TransactionDetails = details;
			TransactionDetail td0 = this.TransactionDetails.FirstOrDefault();

			this.Sku = productCatalog.Sku;
			this.SkuExtended = productCatalog.SkuExtended;
			this.Description = productCatalog.Description;
			this.Description2 = productCatalog.Description2;
			this.Description3 = productCatalog.Description3;
			this.Description4 = productCatalog.Description4;
			this.Color = productCatalog.Color;
			this.Size1 = productCatalog.Size1;
			this.Size2 = productCatalog.Size2;

			this.UDF1 = productCatalog.Udf1;
			this.UDF2 = productCatalog.Udf2;
			this.UDF3 = productCatalog.Udf3;
			this.UDF4 = productCatalog.Udf4;
			this.UDF5 = productCatalog.Udf5;
			this.UDF6 = productCatalog.Udf6;
			this.UDF7 = productCatalog.Udf7;
			this.UDF8 = productCatalog.Udf8;

			this.VarMinPrice = productCatalog.VariableMinPrice.GetValueOrDefault();
			this.VarMaxPrice = productCatalog.VariableMaxPrice.GetValueOrDefault();
			this.CatalogPrice = productCatalog.CatalogPrice;
			this.LineItemCustomerCode = td0.LineItemCustomerCode;

			this.EnforceSN = productCatalog.EnforceSN;
			this.IsNonReturnable = productCatalog.NonReturnable;
			this.NonCommission = productCatalog.NonCommission;
			this.IsAgeRestricted = productCatalog.IsAgeRestricted;
			this.IsTaxable = productCatalog.IsTaxable;
			this.CategoryCode = productCatalog.CategoryCode;
			this.IsTobacco = productCatalog.IsTobacco;

			// Price is rebuilt as the stored unit price plus the discount. Example: UnitPrice 8
			// and DiscountAmount 2 give Price 10, and PriceAfterDiscount then returns 8.
			this.Price = td0.UnitPrice + td0.DiscountAmount;
			this.Notes = td0.Notes;
			this.Orig_CatalogPrice = td0.OrigPrice;

			this.PrimaryVendor = td0.PrimaryVendor;

			this.Tax = td0.Tax.GetValueOrDefault();
			// The detail's tax rate is wrapped in a TaxRateViewModel, which gets the shared
			// logging service and logging level.
			this.TaxRate = new TaxRateViewModel(td0.TaxRate, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
			this.StateTaxRate = td0.StateTaxRate;
			this.CountyTaxRate = td0.CountyTaxRate;
			this.AltTaxRate = td0.AltTaxRate;

			this.DiscountAmount = td0.DiscountAmount;
			// The helper's result is divided by 100 before it is stored. DiscountPercent therefore
			// holds one hundredth of what the helper returns, and that value is what
			// SetOrUpdateEntityFields writes to DiscPerc.
			this.DiscountPercent = MathFunctions.AIsWhatPercentOfB(td0.DiscountAmount, td0.OrigPrice, 2) / 100;

			this.IsSpecialOrder = td0.IsSpecialOrder;
			this.LineItemCustomerCode = td0.LineItemCustomerCode;
			// With no customer on the detail, the name is an empty string rather than null.
			this.LineItemCustomer = td0.Customer?.FullName ?? string.Empty;
		}

		/// <summary>
		/// Builds a line around a single detail, which becomes the only item in a new list, so a
		/// non-UOM Quantity starts at 1.
		/// </summary>
		public EstimateItemViewModel(
			TransactionDetail transactionDetail,
			viewProductCatalog productCatalog,
			InvStoreQty invsq)
		{
			this.ProductId = productCatalog.Id;
			this.InvStoreQty = invsq;
			this.TransactionDetails = new List<TransactionDetail>();
			this.TransactionDetails.Add(transactionDetail);

			this.Sku = productCatalog.Sku;
			this.SkuExtended = productCatalog.SkuExtended;
			this.Description = productCatalog.Description;
			this.Description2 = productCatalog.Description2;
			this.Description3 = productCatalog.Description3;
			this.Description4 = productCatalog.Description4;
			this.Color = productCatalog.Color;
			this.Size1 = productCatalog.Size1;
			this.Size2 = productCatalog.Size2;

			this.UDF1 = productCatalog.Udf1;
			this.UDF2 = productCatalog.Udf2;
			this.UDF3 = productCatalog.Udf3;
			this.UDF4 = productCatalog.Udf4;
			this.UDF5 = productCatalog.Udf5;
			this.UDF6 = productCatalog.Udf6;
			this.UDF7 = productCatalog.Udf7;
			this.UDF8 = productCatalog.Udf8;

			this.VarMinPrice = productCatalog.VariableMinPrice.GetValueOrDefault();
			this.VarMaxPrice = productCatalog.VariableMaxPrice.GetValueOrDefault();
			this.CatalogPrice = productCatalog.CatalogPrice;
			this.LineItemCustomerCode = transactionDetail.LineItemCustomerCode;

			this.EnforceSN = productCatalog.EnforceSN;
			this.IsNonReturnable = productCatalog.NonReturnable;
			this.NonCommission = productCatalog.NonCommission;
			this.IsAgeRestricted = productCatalog.IsAgeRestricted;
			this.IsTaxable = productCatalog.IsTaxable;
			this.CategoryCode = productCatalog.CategoryCode;
			this.IsTobacco = productCatalog.IsTobacco;

			// Unlike the list constructor, Price takes UnitPrice as it is, without adding
			// DiscountAmount back.
			this.Price = transactionDetail.UnitPrice;
			this.Notes = transactionDetail.Notes;
			this.Orig_CatalogPrice = transactionDetail.OrigPrice;

			this.PrimaryVendor = transactionDetail.PrimaryVendor;

			this.Tax = transactionDetail.Tax.GetValueOrDefault();
			this.TaxRate = new TaxRateViewModel(transactionDetail.TaxRate, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

			this.StateTaxRate = transactionDetail.StateTaxRate;
			this.CountyTaxRate = transactionDetail.CountyTaxRate;
			this.AltTaxRate = transactionDetail.AltTaxRate;

			this.DiscountAmount = transactionDetail.DiscountAmount;
			this.DiscountPercent = MathFunctions.AIsWhatPercentOfB(transactionDetail.DiscountAmount, transactionDetail.OrigPrice, 2) / 100;

			this.IsSpecialOrder = transactionDetail.IsSpecialOrder;
			this.LineItemCustomerCode = transactionDetail.LineItemCustomerCode;
			this.LineItemCustomer = transactionDetail.Customer?.FullName ?? string.Empty;
		}

		/// <summary>
		/// Leaves TransactionDetails null. CopyVMDataAsNew relies on this constructor and fills the
		/// fields it copies.
		/// </summary>
		public EstimateItemViewModel() { }

		private decimal _storeQuantity;
		private bool _supplementalTaxReq;
		private bool _uomSet;
		private decimal _discountAmount;
		private decimal _discountPercent;
		private bool _isReturnItem;
		private decimal _tax;
		private decimal _stateTaxRate;
		private decimal _cityTaxRate;
		private decimal _countyTaxRate;
		private decimal _specialTaxRate;
		private decimal _foodTaxRate;
		private decimal _tobaccoTaxRate;
		private decimal _wholesaleTaxRate;
		private decimal _supplementalTaxRate;
		private bool _manualPriceChange;
		private decimal _appliedTaxRate;
		private decimal _quantity;

		public decimal Quantity
		{
			get
			{
				// A non-UOM line counts its details, falling back to 1 when the list is null; a
				// UOM line uses UOMQty. A return negates the count, so 3 details on a return give
				// -3.
				decimal quantity = !IsUOM ? TransactionDetails?.Count() ?? 1 : UOMQty;
				return IsReturnItem ? decimal.Zero - quantity : quantity;
			}
			set
			{ _quantity = value; }
		}

		public decimal StoreQuantity
		{
			get => _storeQuantity;
			set
			{
				_storeQuantity = value;
				NotifyPropertyChanged("StoreQuantity");
			}
		}

		public bool SupplementalTaxReq
		{
			get => _supplementalTaxReq;
			set
			{
				_supplementalTaxReq = value; NotifyPropertyChanged("SupplementalTaxReq");
			}
		}

		public bool UOMSet
		{
			get => _uomSet;
			set
			{
				_uomSet = value; NotifyPropertyChanged("UOMSet");
			}
		}

		public decimal DiscountAmount
		{
			get => _discountAmount;
			set
			{
				_discountAmount = value; NotifyPropertyChanged("DiscountAmount");
			}
		}

		public decimal DiscountPercent
		{
			get => _discountPercent;
			set
			{
				_discountPercent = value; NotifyPropertyChanged("DiscountPercent");
			}
		}

		public bool IsReturnItem
		{
			get => _isReturnItem;
			set
			{
				_isReturnItem = value; NotifyPropertyChanged("IsReturnItem");
			}
		}

		public decimal Tax
		{
			get => _tax;
			set
			{ _tax = value; NotifyPropertyChanged("Tax"); }
		}

		public decimal AppliedTaxRate
		{
			get
			{
				return _appliedTaxRate;
			}
			set
			{
				_appliedTaxRate = value; NotifyPropertyChanged("AppliedTaxRate");
			}
		}

		public decimal StateTaxRate
		{
			get => _stateTaxRate;
			set
			{
				_stateTaxRate = value; NotifyPropertyChanged("StateTaxRate");
			}
		}

		/// <summary>
		/// Refreshes only the catalog-derived fields. Price, discount, tax, notes and the attached
		/// details are left as they are.
		/// </summary>
		internal void UpdateVM(viewProductCatalog productCatalog)
		{
			this.Sku = productCatalog.Sku;
			this.SkuExtended = productCatalog.SkuExtended;
			this.Description = productCatalog.Description;
			this.Description2 = productCatalog.Description2;
			this.Description3 = productCatalog.Description3;
			this.Description4 = productCatalog.Description4;
			this.Color = productCatalog.Color;
			this.Size1 = productCatalog.Size1;
			this.Size2 = productCatalog.Size2;

			this.UDF1 = productCatalog.Udf1;
			this.UDF2 = productCatalog.Udf2;
			this.UDF3 = productCatalog.Udf3;
			this.UDF4 = productCatalog.Udf4;
			this.UDF5 = productCatalog.Udf5;
			this.UDF6 = productCatalog.Udf6;
			this.UDF7 = productCatalog.Udf7;
			this.UDF8 = productCatalog.Udf8;

			this.VarMinPrice = productCatalog.VariableMinPrice.GetValueOrDefault();
			this.VarMaxPrice = productCatalog.VariableMaxPrice.GetValueOrDefault();
			this.CatalogPrice = productCatalog.CatalogPrice;

			this.EnforceSN = productCatalog.EnforceSN;
			this.IsNonReturnable = productCatalog.NonReturnable;
			this.NonCommission = productCatalog.NonCommission;
			this.IsAgeRestricted = productCatalog.IsAgeRestricted;
			this.IsTaxable = productCatalog.IsTaxable;
			this.IsTobacco = productCatalog.IsTobacco;
		}

		public decimal CityTaxRate
		{
			get => _cityTaxRate;
			set
			{
				_cityTaxRate = value; NotifyPropertyChanged("CityTaxRate");
			}
		}
		public decimal CountyTaxRate
		{
			get => _countyTaxRate;
			set
			{
				_countyTaxRate = value; NotifyPropertyChanged("CountyTaxRate");
			}
		}
		public decimal SpecialTaxRate
		{
			get => _specialTaxRate;
			set
			{
				_specialTaxRate = value; NotifyPropertyChanged("SpecialTaxRate");
			}
		}
		public decimal FoodTaxRate
		{
			get => _foodTaxRate;
			set
			{
				_foodTaxRate = value; NotifyPropertyChanged("FoodTaxRate");
			}
		}
		public decimal TobaccoTaxRate
		{
			get => _tobaccoTaxRate;
			set
			{
				_tobaccoTaxRate = value; NotifyPropertyChanged("TobaccoTaxRate");
			}
		}
		public decimal SupplementalTaxRate
		{
			get => _supplementalTaxRate;
			set
			{
				_supplementalTaxRate = value; NotifyPropertyChanged("SupplementalTaxRate");
			}
		}
		public decimal WholesaleTaxRate
		{
			get => _wholesaleTaxRate;
			set
			{
				_wholesaleTaxRate = value; NotifyPropertyChanged("WholesaleTaxRate");
			}
		}

		public bool ManualPriceChange
		{
			get => _manualPriceChange;
			set
			{
				_manualPriceChange = value; NotifyPropertyChanged("ManualPriceChange");
			}
		}

		public bool CustomerPriceBookUsed
		{
			get => _customerPriceBookUsed;
			set
			{
				_customerPriceBookUsed = value; NotifyPropertyChanged("CustomerPriceBookUsed");
			}
		}

		public bool IsSpecialOrder
		{
			get => _isSpecialOrder;
			set
			{
				_isSpecialOrder = value; NotifyPropertyChanged("IsSpecialOrder");
			}
		}

		public decimal AltTaxRate
		{
			get => _altTaxRate;
			set
			{ _altTaxRate = value; NotifyPropertyChanged("AltTaxRate"); }
		}

		private bool _variablePriceSet;
		public bool VariablePriceSet
		{
			get => _variablePriceSet;
			set
			{
				_variablePriceSet = value; NotifyPropertyChanged("VariablePriceSet");
			}
		}

		private decimal _varMinPrice;
		public decimal VarMinPrice
		{
			get => _varMinPrice;
			set
			{
				_varMinPrice = value; NotifyPropertyChanged("VarMinPrice");
			}
		}

		private decimal _varMaxPrice;
		public decimal VarMaxPrice
		{
			get => _varMaxPrice;
			set
			{
				_varMaxPrice = value; NotifyPropertyChanged("VarMaxPrice");
			}
		}

		/// <summary>
		/// Recomputes tax for this line and copies every rate from the result. customer is read
		/// directly, so it must not be null.
		/// </summary>
		public void SetTaxRates(Customer customer, TaxRate taxRate, InvGroupCategoryTaxRuleViewModel invGroupCategoryTaxRuleViewModel)
		{
			// When the inventory group taxes after discount, tax is based on PriceAfterDiscount;
			// otherwise it is based on the undiscounted Price.
			bool afterDiscount = GlobalPM.Instance.InvGroup.TaxAfterDiscount;

			var TaxCalcInput = new TaxCalcInput()
			{
				CategoryTaxRule = invGroupCategoryTaxRuleViewModel,
				CustomerCode = customer.CustomerCode,
				IsFarmer = customer.IsFarmer,
				IsFood = this.IsFood,
				IsTaxable = this.IsTaxable,
				Price = afterDiscount ? this.PriceAfterDiscount : this.Price
			};

			var taxResult = TaxCalcUtility.Instance.SetTaxBase(TaxCalcInput, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
			// If the tax utility returns null, tax and every rate field below are set to zero.
			this.Tax = taxResult?.Tax ?? decimal.Zero;
			this.AppliedTaxRate = taxResult?.RecordedTaxRate ?? decimal.Zero;
			StateTaxRate = taxResult?.StateTaxRate ?? decimal.Zero;
			CityTaxRate = taxResult?.CityTaxRate ?? decimal.Zero;
			CountyTaxRate = taxResult?.CountyTaxRate ?? decimal.Zero;
			SpecialTaxRate = taxResult?.SpecialTaxRate ?? decimal.Zero;
			FoodTaxRate = taxResult?.FoodTaxRate ?? decimal.Zero;
			TobaccoTaxRate = taxResult?.TobaccoTaxRate ?? decimal.Zero;
			SupplementalTaxRate = taxResult?.SupplementalTaxRate ?? decimal.Zero;
			WholesaleTaxRate = taxResult?.WholesaleTaxRate ?? decimal.Zero;
			this.AltTaxRate = taxResult?.AltTaxRate ?? decimal.Zero;

			// A line whose SkuExtended is exactly "DISCOUNT" always carries negative tax. Example:
			// a computed 0.50 becomes -0.50, while a value that is already negative stays as it
			// is.
			if (this.SkuExtended == "DISCOUNT" && Tax > 0)
			{
				Tax = decimal.Zero - Tax;
			}
		}

		/// <summary>
		/// Discount is taken off the unit price before the Truncate(2) call. Example: Price 10 and
		/// DiscountAmount 2 give 8; for a return both are negative, so -10 - (-2) gives -8.
		/// </summary>
		public decimal PriceAfterDiscount => (this.Price - this.DiscountAmount).Truncate(2);

		/// <summary>
		/// Uses the absolute quantity, so the sign comes only from the price. A return of 2 at -8
		/// gives -16; using the signed quantity would give +16.
		/// </summary>
		public decimal PriceExt => (PriceAfterDiscount * Math.Abs(Quantity)).Truncate(2);

		/// <summary>
		/// Uses the same price basis as SetTaxRates, chosen by TaxAfterDiscount, times
		/// AppliedTaxRate. Example: 8 at a rate of 0.07 gives 0.56 before truncation.
		/// </summary>
		public decimal UnitTaxCalc => ((GlobalPM.Instance.InvGroup.TaxAfterDiscount ? this.PriceAfterDiscount : this.Price) * AppliedTaxRate).Truncate(2);

		/// <summary>
		/// This multiplies by the absolute quantity, like PriceExt, so the sign comes only from
		/// the unit tax.
		/// </summary>
		public decimal TotalTaxCalc => (UnitTaxCalc * Math.Abs(this.Quantity)).Truncate(2);

		/// <summary>
		/// The driver's licence number and date of birth can be set only from inside this assembly.
		/// </summary>
		public string CapturedDLNumber { get; internal set; }
		public string CapturedDOB { get; internal set; }
		public bool UseAltTaxRate { get; set; }
		public decimal OrigCalculatedPrice { get; set; }
		public decimal Orig_AverageCost { get; set; }
		public decimal UOMQty { get; set; }
		/// <summary>
		/// Holds a detail record whose SerialNumber string is copied onto every detail by
		/// SetOrUpdateEntityFields.
		/// </summary>
		public TransactionDetail SerialNumber { get; set; }

		private bool _isARPayment;
		public bool IsARPayment
		{
			get => _isARPayment;
			set
			{ _isARPayment = value; NotifyPropertyChanged("IsARPayment"); }
		}

		private string _commEmployee;
		public string CommEmployee
		{
			get => _commEmployee;
			set
			{ _commEmployee = value; NotifyPropertyChanged("CommEmployee"); }
		}

		private long _flashVendorId;
		public long FlashVendorId
		{
			get => _flashVendorId;
			set
			{
				_flashVendorId = value; NotifyPropertyChanged("FlashVendorId");
			}
		}

		private long? _bundleId;
		public long? BundleId
		{
			get => _bundleId;
			set
			{
				_bundleId = value; NotifyPropertyChanged("BundleId");
			}
		}

		private string _bundleGUID;
		public string BundleGUID
		{
			get => _bundleGUID;
			set
			{
				_bundleGUID = value; NotifyPropertyChanged("BundleGUID");
			}
		}

		private string _discountReason;
		public string DiscountReason
		{
			get => _discountReason;
			set
			{
				_discountReason = value; NotifyPropertyChanged("DiscountReason");
			}
		}

		/// <summary>
		/// Null means the line has no customer of its own.
		/// </summary>
		private long? _lineItemCustomerCode = null;
		public long? LineItemCustomerCode
		{
			get => _lineItemCustomerCode;
			set
			{
				_lineItemCustomerCode = value;
				NotifyPropertyChanged("LineItemCustomerCode");
			}
		}

		private string _lineItemCustomer;
		public string LineItemCustomer
		{
			get => _lineItemCustomer;
			set
			{
				_lineItemCustomer = value; NotifyPropertyChanged("LineItemCustomer");
			}
		}

		private string _barcode;
		public string Barcode
		{
			get => _barcode;
			set
			{
				_barcode = value; NotifyPropertyChanged("Barcode");
			}
		}

		private long? _managerOverrideId;
		public long? ManagerOverrideId
		{
			get => _managerOverrideId;
			set
			{
				_managerOverrideId = value; NotifyPropertyChanged("ManagerOverrideId");
			}
		}

		private bool _priceLevelUsed;
		public bool PriceLevelUsed
		{
			get => _priceLevelUsed;
			set
			{ _priceLevelUsed = value; NotifyPropertyChanged("PriceLevelUsed"); }
		}

		private long? _promotionId;

		private bool _customerPriceBookUsed;

		private bool _isSpecialOrder;

		public long? PromotionId
		{
			get => _promotionId;
			set
			{ _promotionId = value; NotifyPropertyChanged("PromotionId"); }
		}

		private long? _couponId;
		public long? CouponId
		{
			get => _couponId;
			set
			{ _couponId = value; NotifyPropertyChanged("CouponId"); }
		}

		private long? _origTransactionId;
		public long? OrigTransactionDetailId
		{
			get => _origTransactionId;
			set
			{
				_origTransactionId = value; NotifyPropertyChanged("OrigTransactionDetailId");
			}
		}

		private long _returnTypeId;
		public long ReturnTypeId
		{
			get => _returnTypeId;
			set
			{
				_returnTypeId = value; NotifyPropertyChanged("ReturnTypeId");
			}
		}

		private string _returnReason;
		public string ReturnReason
		{
			get => _returnReason;
			set
			{
				_returnReason = value; NotifyPropertyChanged("ReturnReason");
			}
		}

		private bool _couponApplied;

		/// <summary>
		/// Makes a new, unsaved copy with IsNew set. TransactionDetails is not copied, so a non-UOM
		/// copy reports Quantity 1, and UOMQty, SpecialTaxRate, SupplementalTaxRate,
		/// WholesaleTaxRate, ReturnReason, ReturnTypeId and the promotion fields keep their
		/// defaults. InvStoreQty is assigned by reference, so both lines point to the same object.
		/// </summary>
		internal EstimateItemViewModel CopyVMDataAsNew()
		{
			EstimateItemViewModel evmc = new EstimateItemViewModel()
			{
				ProductId = this.ProductId,
				Description = this.Description,
				Color = this.Color,
				Size1 = this.Size1,
				Size2 = this.Size2,

				IsUOM = this.IsUOM,
				Sku = this.Sku,
				SkuExtended = this.SkuExtended,
				StoreQuantity = this.StoreQuantity,
				ManualPriceChange = this.ManualPriceChange,

				Price = this.Price,
				Tax = this.Tax,
				UseAltTaxRate = this.UseAltTaxRate,
				IsTobacco = this.IsTobacco,
				IsFood = this.IsFood,
				IsReturnItem = this.IsReturnItem,
				SupplementalTaxReq = this.SupplementalTaxReq,
				TobaccoTaxRate = this.TobaccoTaxRate,
				FoodTaxRate = this.FoodTaxRate,
				AltTaxRate = this.AltTaxRate,
				AppliedTaxRate = this.AppliedTaxRate,
				CountyTaxRate = this.CountyTaxRate,
				CityTaxRate = this.CityTaxRate,
				StateTaxRate = this.StateTaxRate,
				PrimaryVendor = this.PrimaryVendor,
				IsFlashItem = this.IsFlashItem,
				NonCommission = this.NonCommission,
				FlashVendorId = this.FlashVendorId,
				IsAgeRestricted = this.IsAgeRestricted,
				IsVariablePrice = this.IsVariablePrice,
				VarMinPrice = this.VarMinPrice,
				VarMaxPrice = this.VarMaxPrice,
				VariablePriceSet = this.VariablePriceSet,
				IsNew = true,
				LineItemCustomer = this.LineItemCustomer,
				LineItemCustomerCode = this.LineItemCustomerCode,
				AgeValidated = this.AgeValidated,
				AllowOnNormPo = this.AllowOnNormPo,
				AllowOnSales = this.AllowOnSales,
				AllowOnSalesOrder = this.AllowOnSalesOrder,
				AllowOnSalesPo = this.AllowOnSalesPo,
				AllowOnServiceOrder = this.AllowOnServiceOrder,
				AllowOnTransfer = this.AllowOnTransfer,
				AllowPriceChange = this.AllowPriceChange,
				AllowPriceLevels = this.AllowPriceLevels,
				ApplyRestockingFee = this.ApplyRestockingFee,
				AverageCost = this.AverageCost,
				Barcode = this.Barcode,
				Brand = this.Brand,
				BrandId = this.BrandId,
				BundleGUID = this.BundleGUID,
				BundleId = this.BundleId,

				CalculatedPrice = this.CalculatedPrice,
				CapturedDLNumber = this.CapturedDLNumber,
				CapturedDOB = this.CapturedDOB,
				CatalogPrice = this.CatalogPrice,
				Category = this.Category,
				CategoryCode = this.CategoryCode,
				CommEmployee = this.CommEmployee,
				CouponApplied = this.CouponApplied,
				CouponId = this.CouponId,
				DefaultMax = this.DefaultMax,
				DefaultMin = this.DefaultMin,
				DefaultReturnType = this.DefaultReturnType,
				Department = this.Department,
				CreateDate = this.CreateDate,
				CreatedBy = this.CreatedBy,
				DepartmentCode = this.DepartmentCode,
				DeptLoyaltyMultiplier = this.DeptLoyaltyMultiplier,
				Description2 = this.Description2,
				Description3 = this.Description3,
				Description4 = this.Description4,
				Dimensions = this.Dimensions,
				DiscountAmount = this.DiscountAmount,
				DiscountPercent = this.DiscountPercent,
				DiscountReason = this.DiscountReason,
				EnableSN = this.EnableSN,
				EnforceSN = this.EnforceSN,
				Inactive = this.Inactive,
				InitialPrice = this.InitialPrice,
				InternalNotes = this.InternalNotes,

				InvStoreQty = this.InvStoreQty,
				IsARPayment = this.IsARPayment,

				IsCaseProduct = this.IsCaseProduct,
				IsGiftCard = this.IsGiftCard,
				IsLabor = this.IsLabor,
				IsNonDiscount = this.IsNonDiscount,
				IsNonInventory = this.IsNonInventory,
				IsSpecialOrder = this.IsSpecialOrder,
				IsNonReturnable = this.IsNonReturnable,
				IsStyleItem = this.IsStyleItem,
				IsTaxable = this.IsTaxable,
				IsWebFeatured = this.IsWebFeatured,
				IsWebItem = this.IsWebItem,
				IsWebPublished = this.IsWebPublished,
				ItemDimensions = this.ItemDimensions,
				LabelLayoutId = this.LabelLayoutId,
				LastCost = this.LastCost,
				LastPrice = this.LastPrice,
				Margin = this.Margin,
				ManagerOverrideId = this.ManagerOverrideId,
				MarkupCost = this.MarkupCost,
				MarkupCostMaintain = this.MarkupCostMaintain,
				MarkupCostPercent = this.MarkupCostPercent,
				MfgPartNum = this.MfgPartNum,
				MinAdvertisedPrice = this.MinAdvertisedPrice,
				MinAgeRestriction = this.MinAgeRestriction,
				ModifiedBy = this.ModifiedBy,
				MSRP = this.MSRP,
				Notes = this.Notes,
				OrigCalculatedPrice = this.OrigCalculatedPrice,
				Orig_CatalogPrice = this.Orig_CatalogPrice,
				OrigTransactionDetailId = this.OrigTransactionDetailId,
				Orig_AverageCost = this.Orig_AverageCost,
				PreferredMargin = this.PreferredMargin,
				Orig_VendorCost = this.Orig_VendorCost,
			};
			return evmc;
		}

		/// <summary>
		/// Removes the first (int)delta details, deletes each entity and then saves. The cast drops
		/// any fraction, so 2.7 removes 2.
		/// </summary>
		internal void Delete(decimal delta)
		{
			try
			{
				List<TransactionDetail> deleteThese = new List<TransactionDetail>();
				// Indexing past the end of the list throws. The catch below logs the error,
				// nothing is removed, and SaveChanges is skipped.
				for (int i = 0; i < (int)delta; i++)
				{
					deleteThese.Add(TransactionDetails[i]);
				}
				// The targets are collected before any removal because removing inside the index
				// loop would shift later items down and skip some of them.
				foreach (TransactionDetail td in deleteThese.ToList())
				{
					// Each detail is found again by Id and the first match is removed; detail
					// entities flagged as null entities are skipped.
					TransactionDetail trans = TransactionDetails.FirstOrDefault(o => o.Id == td.Id);

					if (trans == null || trans.IsNullEntity) continue;

					this.TransactionDetails.Remove(trans);
					trans.Delete();
				}
				// Saved once after all removals, so partial work is saved only if every removal
				// succeeded.
				GlobalPM.Instance.SaveChanges();
			}
			catch (Exception ex)
			{
				// Any failure is logged rather than passed to the caller.
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
			}
		}

		/// <summary>
		/// Increases the line by delta. A UOM line adds delta to the first detail's UOMQty;
		/// otherwise (int)delta new details are created. A zero or negative delta creates none.
		/// </summary>
		internal void DuplicateRecord(decimal delta)
		{
			if (this.IsUOM)
			{
				// The UOM branch indexes the first detail directly, so the list must hold at least
				// one detail.
				TransactionDetail uom_lineitem = TransactionDetails[0];
				uom_lineitem.UOMQty += delta;
			}
			else
			{
				TransactionDetail original = TransactionDetails.FirstOrDefault();
				for (int i = 0; i < (int)delta; i++)
				{
					// Each new detail is created in the first detail's transaction, with the
					// global company and inventory group.
					TransactionDetail newTD = TransactionDetail.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.InvGroupId, original.TransactionId);
					newTD.ProductId = this.ProductId;
					newTD.IsPriceLevelUsed = this.PriceLevelUsed;
					newTD.IsReturned = this.IsReturnItem;
					newTD.IsFlashItem = this.IsFlashItem;
					newTD.IsSpecialOrder = this.IsSpecialOrder;
					newTD.LineItemCustomerCode = this.LineItemCustomerCode;
					newTD.ManagerOverrideId = this.ManagerOverrideId;
					newTD.ManualPriceChange = this.ManualPriceChange;
					newTD.CustomerPriceBookUsed = this.CustomerPriceBookUsed;
					// Each copy counts as one unit and stores the unit price after discount,
					// matching what SetOrUpdateEntityFields writes to UnitPrice.
					newTD.Quantity = 1;
					newTD.UnitPrice = this.PriceAfterDiscount;
					newTD.DiscountAmount = this.DiscountAmount;
					newTD.DiscountReason = this.DiscountReason;
					newTD.DiscPerc = this.DiscountPercent;
					newTD.InvGroupId = original.InvGroupId;
					newTD.Tax = this.Tax;
					newTD.TaxRate = original.TaxRate;
					// PriceExt is read on every pass after earlier passes have grown the list.
					// Example: one detail at 5 with delta 2 records 10, then 15.
					// SetOrUpdateEntityFields later sets every detail's TotalLineItemPrice to the
					// same PriceExt.
					newTD.TotalLineItemPrice = this.PriceExt;
					newTD.TobaccoTaxRate = this.TobaccoTaxRate;
					newTD.StateTaxRate = this.StateTaxRate;
					newTD.SupplementalTaxRate = this.SupplementalTaxRate;
					newTD.CountyTaxRate = this.CountyTaxRate;
					newTD.AltTaxRate = this.AltTaxRate;
					newTD.RecordedTaxRate = this.AppliedTaxRate;
					TransactionDetails.Add(newTD);
				}
			}
		}

		private int _deptLoyaltyMultiplier;
		public int DeptLoyaltyMultiplier
		{
			get => _deptLoyaltyMultiplier;
			set
			{ _deptLoyaltyMultiplier = value; NotifyPropertyChanged("DeptLoyaltyMultiplier"); }
		}

		public bool PromotionApplied
		{
			get => _promotionApplied;
			set
			{ _promotionApplied = value; NotifyPropertyChanged("PromotionApplied"); }
		}

		public bool CouponApplied
		{
			get => _couponApplied;
			set
			{ _couponApplied = value; NotifyPropertyChanged("CouponApplied"); }
		}

		private bool _promotionApplied;

		private Guid _promotionGuid;
		public Guid PromotionGuid
		{
			get => _promotionGuid;
			set
			{
				_promotionGuid = value;
				NotifyPropertyChanged("PromotionGuid");
			}
		}

		private Guid _cartItemGuid;
		public Guid CartItemGuid
		{
			get => _cartItemGuid;
			set
			{
				_cartItemGuid = value;
				NotifyPropertyChanged("CartItemGuid");
			}
		}

		/// <summary>
		/// Joins the parts with single spaces. Null parts become empty, so Description "Shirt",
		/// Color "Red", Size1 "M" and Size2 null give "Shirt Red M " with a trailing space.
		/// </summary>
		public string FullProductDescription
		{
			get => this.Description + " "
				+ this.Color + " "
				+ this.Size1 + " "
				+ this.Size2;
		}

		/// <summary>
		/// Writes the line's values onto each attached detail and returns the audit text. The text
		/// is built first from the current description, quantity, price, discount and notes.
		/// TransactionDetails must be set before this is called.
		/// </summary>
		public string SetOrUpdateEntityFields()
		{
			string logHolder = string.Empty;

			TransactionAuditUtil.AppendLog(ref logHolder, $"Description: {this.FullProductDescription}");
			TransactionAuditUtil.AppendLog(ref logHolder, $"Quantity: {this.Quantity}");
			TransactionAuditUtil.AppendLog(ref logHolder, $"Price: {this.Price}");
			TransactionAuditUtil.AppendLog(ref logHolder, $"Discount: {this.DiscountAmount}");
			TransactionAuditUtil.AppendLog(ref logHolder, $"Notes: {this.Notes}");

			// The loop runs over a snapshot of the list. Each detail has its own try block, so a
			// failure on one detail is logged and the remaining details are still updated.
			foreach (TransactionDetail tdi in TransactionDetails?.ToList())
			{
				if (tdi == null || tdi.IsNullEntity) continue;

				try
				{
					tdi.UOMUsed = this.IsUOM;
					tdi.VariablePriceUsed = this.IsVariablePrice;
					if (this.IsVariablePrice)
					{
						tdi.OrigPrice = this.Price;
					}
					tdi.Cost = this.AverageCost;
					tdi.BundleId = BundleId;
					tdi.BundleGUID = BundleGUID;
					tdi.DiscountAmount = this.DiscountAmount;
					tdi.DiscountReason = this.DiscountReason ?? string.Empty;
					tdi.DiscPerc = DiscountPercent;
					tdi.Notes = Notes ?? string.Empty;
					// UnitPrice and OrigPrice are stored as absolute values, while
					// TotalLineItemPrice, DiscountAmount and Tax keep their sign. Example for a
					// return with Price -10 and DiscountAmount -2: UnitPrice 8, OrigPrice 10,
					// TotalLineItemPrice -8 times the absolute quantity.
					tdi.UnitPrice = Math.Abs(this.PriceAfterDiscount);
					tdi.TotalLineItemPrice = this.PriceExt;
					tdi.OrigPrice = Math.Abs(this.Price);
					tdi.SerialNumber = this.SerialNumber?.SerialNumber;
					tdi.LineItemCustomerCode = this.LineItemCustomerCode;
					tdi.ManualPriceChange = this.ManualPriceChange;
					tdi.SpiffAmount = this.SpiffAmount;

					if (this.SerialNumber != null && !this.SerialNumber.IsNullEntity)
					{
						tdi.SerialNumber = this.SerialNumber?.SerialNumber;
					}

					// A flash item writes its descriptive fields and the price after discount onto
					// the detail, so the detail holds them itself. A gift card writes only its
					// description.
					if (this.IsFlashItem)
					{
						tdi.FlashBarcode = this.Barcode;
						tdi.FlashDepartment = this.Department;
						tdi.FlashDescription = this.Description;
						tdi.IsFlashItem = this.IsFlashItem;
						tdi.FlashPrice = this.PriceAfterDiscount;
						tdi.FlashIsNonCommission = this.NonCommission;
						tdi.FlashIsNonReturnable = this.IsNonReturnable;
						tdi.FlashSize1 = this.Size1;
						tdi.FlashSize2 = this.Size2;
						tdi.FlashColor = this.Color;
						tdi.FlashVendorId = this.FlashVendorId;
						tdi.FlashIsTaxable = this.IsTaxable;
					}
					else if (this.IsGiftCard)
					{
						tdi.FlashDescription = this.Description;
					}

					tdi.PrimaryVendor = this.PrimaryVendor;

					tdi.ManagerOverrideId = this.ManagerOverrideId;

					// The tax rate Id is written only when it is positive; zero, negative or a
					// missing rate becomes null.
					tdi.TaxRateId = (this.TaxRate?.Id > 0 ? this.TaxRate?.Id : null);
					tdi.Tax = this.Tax;
					tdi.RecordedTaxRate = this.AppliedTaxRate;
					tdi.StateTaxRate = this.StateTaxRate;
					tdi.CityTaxRate = this.CityTaxRate;
					tdi.CountyTaxRate = this.CountyTaxRate;
					tdi.SpecialTaxRate = this.SpecialTaxRate;
					tdi.FoodTaxRate = this.FoodTaxRate;
					tdi.TobaccoTaxRate = this.TobaccoTaxRate;
					tdi.SupplementalTaxRate = this.SupplementalTaxRate;
					tdi.WholesaleTaxRate = this.WholesaleTaxRate;
					tdi.IsPriceLevelUsed = this.PriceLevelUsed;
					tdi.IsGiftItem = false;
					// A zero promotion or coupon Id is stored as null, the same as no Id.
					tdi.PromotionId = (PromotionId == 0 ? null : PromotionId);
					tdi.CouponId = (CouponId == 0 ? null : CouponId);
				}

				catch (Exception ex)
				{
					// Unlike Delete, this call passes true as the third argument to LogException.
					LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
				}
			}
			// The log holds only the five lines appended before the loop; details that failed
			// inside the loop add nothing to it.
			return logHolder;
		}
	}
}
