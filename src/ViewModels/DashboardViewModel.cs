/*
 * Feeds a sales dashboard with period totals, store, department and top-product rankings, receipt
 * statistics and chart option lists for a DevExpress chart. Each internal Load or Get method
 * builds a search object for the current company from GlobalPM.Instance and runs the matching
 * service. Most of them ask for transactions with status "Complete" from midnight today to
 * midnight tomorrow. The results go into bound properties whose setters raise change notices. The
 * methods share only the bound collections, the TopDepartments and TopSellers limits read at query
 * time, and a cached dynamic row type for the pass-through store query, so after construction they
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DevExpress.XtraCharts;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Utilities;
using EntityTools = EntityServices.Utilities.EntityTools;

namespace HeadOffice2_5.ViewModels
{
	/// <summary>
	/// View model behind the dashboard screen; it holds no open connection between calls, because
	/// each load method opens and disposes its own service inside a using block.
	/// </summary>
	public class DashboardViewModel : BaseViewModel
	{
		#region Class Variables

		private ObservableCollection<DepartmentSalesViewModel> _departments;
		private ObservableCollection<TopProductSalesViewModel> _topProductSales;
		private ObservableCollection<TopProductQuantitySalesViewModel> _topProductQuantitiesSold;
		private ObservableCollection<StoreSalesViewModel> _storeSales;
		private ObservableCollection<GeneralLookupViewModel> _chartTypes;
		private ObservableCollection<GeneralLookupViewModel> _chartAppearences;

		private decimal _todaysSales;
		private decimal _weekToDate;
		private decimal _monthToDate;
		private decimal _yearToDate;
		private decimal _totalSales;
		private decimal _topSellers;
		private decimal _topDepartments;
		private decimal _averageItemsPerReceipt;
		private decimal _averagePriceOfItems;
		private decimal _averageSalesReceipt;
		private decimal _totalSalesWithoutTax;
		private decimal _sumOfCosts;
		private decimal _averageMarginPercent;
		private decimal _margin;

		private GeneralLookupViewModel _selectedValueToDisplay;
		private GeneralLookupViewModel _selectedChartType;
		private ViewType _selectedChartTypeEnum;

		private int _totalNumberOfReceipts;

		/// <summary>
		/// Row type for the pass-through store query, built on first use and reused by later calls
		/// so the dynamic type is created only once per instance.
		/// </summary>
		private Type _storeSalesDynamicType = null;

		#endregion Class Variables

		#region Ctor

		/// <summary>
		/// Creates the bound collections first so the load methods can call Clear on them straight
		/// away. Both ranking limits start at 10, and the chart type list is built here once.
		/// </summary>
		public DashboardViewModel()
		{
			DepartmentSales = new ObservableCollection<DepartmentSalesViewModel>();

			TopProductSales = new ObservableCollection<TopProductSalesViewModel>();

			StoreSales = new ObservableCollection<StoreSalesViewModel>();

			TopProductQuantitiesSold = new ObservableCollection<TopProductQuantitySalesViewModel>();

			ChartAppearences = new ObservableCollection<GeneralLookupViewModel>();

			TopDepartments = 10;

			TopSellers = 10;

			GetChartTypes();
		}

		#endregion Ctor

		#region Public Properties

		/// <summary>
		/// Every property below follows one pattern: store the field, then raise
		/// NotifyPropertyChanged with the property name as a string, so renaming a property means
		/// changing that string too.
		/// </summary>
		public ObservableCollection<DepartmentSalesViewModel> DepartmentSales
		{
			get { return _departments; }
			set
			{
				_departments = value;
				NotifyPropertyChanged("DepartmentSales");
			}
		}

		public ObservableCollection<TopProductSalesViewModel> TopProductSales
		{
			get { return _topProductSales; }
			set
			{
				_topProductSales = value;
				NotifyPropertyChanged("TopProductSales");
			}
		}

		public ObservableCollection<TopProductQuantitySalesViewModel> TopProductQuantitiesSold
		{
			get { return _topProductQuantitiesSold; }
			set
			{
				_topProductQuantitiesSold = value;
				NotifyPropertyChanged("TopProductQuantitiesSold");
			}
		}

		public ObservableCollection<GeneralLookupViewModel> ChartTypes
		{
			get { return _chartTypes; }
			set
			{
				_chartTypes = value;
				NotifyPropertyChanged("ChartTypes");
			}
		}

		public ObservableCollection<StoreSalesViewModel> StoreSales
		{
			get { return _storeSales; }
			set
			{
				_storeSales = value;
				NotifyPropertyChanged("StoreSales");
			}
		}

		public ObservableCollection<GeneralLookupViewModel> ChartAppearences
		{
			get { return _chartAppearences; }
			set
			{
				_chartAppearences = value;
				NotifyPropertyChanged("ChartAppearences");
			}
		}

		public decimal AveragePriceOfItems
		{
			get { return _averagePriceOfItems; }
			set
			{
				_averagePriceOfItems = value;
				NotifyPropertyChanged("AveragePriceOfItems");
			}
		}

		public decimal AverageSalesReceipt
		{
			get { return _averageSalesReceipt; }
			set
			{
				_averageSalesReceipt = value;
				NotifyPropertyChanged("AverageSalesReceipt");
			}
		}

		public decimal SumOfCosts
		{
			get { return _sumOfCosts; }
			set
			{
				_sumOfCosts = value;
				NotifyPropertyChanged("SumOfCosts");
			}
		}

		public decimal TotalSalesWithoutTax
		{
			get { return _totalSalesWithoutTax; }
			set
			{
				_totalSalesWithoutTax = value;
				NotifyPropertyChanged("TotalSalesWithoutTax");
			}
		}

		public decimal AverageMarginPercent
		{
			get { return _averageMarginPercent; }
			set
			{
				_averageMarginPercent = value;
				NotifyPropertyChanged("AverageMarginPercent");
			}
		}

		public int TotalNumberOfReceipts
		{
			get { return _totalNumberOfReceipts; }
			set
			{
				_totalNumberOfReceipts = value;
				NotifyPropertyChanged("TotalNumberOfReceipts");
			}
		}

		public decimal Margin
		{
			get { return _margin; }
			set
			{
				_margin = value;
				NotifyPropertyChanged("Margin");
			}
		}

		public decimal TodaysSales
		{
			get { return _todaysSales; }
			set
			{
				_todaysSales = value;
				NotifyPropertyChanged("TodaysSales");
			}
		}

		public decimal WeekToDate
		{
			get { return _weekToDate; }
			set
			{
				_weekToDate = value;
				NotifyPropertyChanged("WeekToDate");
			}
		}

		public decimal MonthToDate
		{
			get { return _monthToDate; }
			set
			{
				_monthToDate = value;
				NotifyPropertyChanged("MonthToDate");
			}
		}

		public decimal YearToDate
		{
			get { return _yearToDate; }
			set
			{
				_yearToDate = value;
				NotifyPropertyChanged("YearToDate");
			}
		}

		/// <summary>
		/// Row limit for the department ranking, held as a decimal and cut to a whole number by
		/// LoadDepartmentSales before it is sent to the query.
		/// </summary>
		public decimal TopDepartments
		{
			get { return _topDepartments; }
			set
			{
				_topDepartments = value;
				NotifyPropertyChanged("TopDepartments");
			}
		}

		/// <summary>
		/// Row limit shared by both top-product rankings, dollars and quantities, read each time
		/// either of them loads.
		/// </summary>
		public decimal TopSellers
		{
			get { return _topSellers; }
			set
			{
				_topSellers = value;
				NotifyPropertyChanged("TopSellers");
			}
		}

		public decimal TotalSales
		{
			get { return _totalSales; }
			set
			{
				_totalSales = value;
				NotifyPropertyChanged("TotalSales");
			}
		}

		public decimal AverageItemsPerReceipt
		{
			get { return _averageItemsPerReceipt; }
			set
			{
				_averageItemsPerReceipt = value;
				NotifyPropertyChanged("AverageItemsPerReceipt");
			}
		}

		public GeneralLookupViewModel SelectedValueToDisplay
		{
			get { return _selectedValueToDisplay; }
			set
			{
				_selectedValueToDisplay = value;
				NotifyPropertyChanged("SelectedValueToDisplay");
			}
		}

		public GeneralLookupViewModel SelectedChartType
		{
			get { return _selectedChartType; }
			set
			{
				_selectedChartType = value;
				NotifyPropertyChanged("SelectedChartType");
			}
		}

		public ViewType SelectedChartTypeEnum
		{
			get { return _selectedChartTypeEnum; }
			set
			{
				_selectedChartTypeEnum = value;
				NotifyPropertyChanged("SelectedChartTypeEnum");
			}
		}

		/// <summary>
		/// Unlike the other properties this has no backing field and raises no change notice, so a
		/// bound view is not told when it is set.
		/// </summary>
		public GeneralLookupViewModel SelectedAppearence { get; internal set; }

		#endregion Public Properties

		#region Data Methods

		/// <summary>
		/// Fills all four period totals with one query by delegating to GetCurrentYearTotals; the
		/// separate per-period methods below are not used on this path.
		/// </summary>
		internal void GetAllRangeTotals()
		{
			GetCurrentYearTotals();
		}

		/// <summary>
		/// Adds one lookup entry per appearance name the chart control reports, using the name's
		/// position as its id. Each call appends without clearing, so calling it twice lists every
		/// name twice.
		/// </summary>
		internal void GetChartAppearenceNames(ChartControl control)
		{
			List<string> names = control.GetAppearanceNames().ToList();

			for (int i = 0; i < names.Count(); i++)
			{
				ChartAppearences.Add(new GeneralLookupViewModel((long) i, names[i], false));
			}
		}

		internal void LoadStoreSales()
		{
			// Empties the current bound collection first, so a view still bound to it shows no
			// rows while the query runs.
			StoreSales.Clear();

			List<StoreSalesViewModel> sales = new List<StoreSalesViewModel>();

			using(var proc = new procStoreSalesService())
			{
				// Covers today only: the end bound is midnight tomorrow, and only transactions
				// with status "Complete" are counted.
				procStoreSalesSearchDTO dto = new procStoreSalesSearchDTO(GlobalPM.Instance.CompanyCode, "Complete", DateTime.Today, DateTime.Today.AddDays(1));
				EntityList<procStoreSales> stores = proc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

				foreach(procStoreSales store in (stores != null ? stores.ToList() : null))
				{
					sales.Add(new StoreSalesViewModel(store));
				}

				// Replaces the whole collection with one sorted by SalesBeforeTax, highest first;
				// the setter's notice makes bound views pick up the new instance.
				StoreSales = new ObservableCollection<StoreSalesViewModel>(sales.OrderByDescending(i => i.SalesBeforeTax));
			}
		}

		/// <summary>
		/// Loads the same store figures as LoadStoreSales but runs the stored procedure as raw SQL
		/// through a pass-through query and reads each row by column position.
		/// </summary>
		internal void LoadStoreSalesPassThru()
		{
			// Clearing happens outside the try, so if the query fails the list stays empty and the
			// error is only logged.
			StoreSales.Clear();

			try
			{

				List<StoreSalesViewModel> sales = new List<StoreSalesViewModel>();

				procStoreSalesSearchDTO dto = new procStoreSalesSearchDTO(GlobalPM.Instance.CompanyCode, "Complete", DateTime.Today, DateTime.Today.AddDays(1));
				// Builds the EXEC text with every argument quoted by ToSqlLiteral, for example
				// @pCompanyCode = 'X1'. Dates use the invariant culture so the text does not
				// change with the machine's locale.
				string storedProc = "DECLARE	@return_value int " 
									+ "EXEC	@return_value = [dbo].[procStoreSalesPS] " 
									+ string.Format(CultureInfo.InvariantCulture,
									"@pCompanyCode = {0}, @pStartDate = {1}, @pEndDate = {2}, @pTransactionStatus = {3}",
									ToSqlLiteral(dto.CompanyCode), ToSqlLiteral(dto.StartDate), ToSqlLiteral(dto.EndDate), ToSqlLiteral(dto.TransactionStatus));

				// Creates the dynamic type on the first call only; later calls reuse the cached
				// type.
				if(_storeSalesDynamicType == null)
				{
					_storeSalesDynamicType = EntityTools.CreateType(typeof(int), "procStoreSalesPassThru", LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
				}
				
				IEntityQuery sproc = new PassthruRdbQuery(_storeSalesDynamicType, storedProc);
				IList<DynamicEntity> returnSet = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(sproc);
				
				if(returnSet != null && returnSet.Count > 0)
				{
					foreach(DynamicEntity row in returnSet)
					{
						// Skips rows with no values or with a null first column, so such rows add
						// nothing to the list.
						if(row.ItemArray != null && row.ItemArray.Any())
						{
							object firstItem = row.ItemArray.FirstOrDefault();

							if(firstItem != null)
							{
								ItemArrayUtilities itemArray = new ItemArrayUtilities(row.ItemArray);
								// Column order expected from the procedure: 0 store id, 1 store
								// code, 2 sales before tax, 3 tax, 4 total, 5 transaction count. A
								// change in the procedure's column order must be matched here.
								long storeId = itemArray.GetLong(0);
								string storeCode = itemArray.GetString(1);

								decimal beforeTax = itemArray.GetDecimal(2);
								decimal tax = itemArray.GetDecimal(3);
								decimal total = itemArray.GetDecimal(4);
								int transactions = itemArray.GetInt(5);

								sales.Add(new StoreSalesViewModel(storeCode, beforeTax, tax, total, transactions));
							}
						}
					}
				}

				// Sorted highest SalesBeforeTax first, like LoadStoreSales, so both loaders give
				// the same order.
				StoreSales = new ObservableCollection<StoreSalesViewModel>(sales.OrderByDescending(i => i.SalesBeforeTax));
			}
			catch(Exception error)
			{
				// The exception is logged and not rethrown, so callers cannot tell a failed load
				// from a day with no sales.
				LoggingService.Instance.LogException(error, GlobalPM.Instance.ExCoreInfo, false);
			}
		}

		/// <summary>
		/// Render a value as a quoted T-SQL literal
		/// </summary>
		private static string ToSqlLiteral(object value)
		{
			// A null value becomes the bare keyword NULL, with no quotes.
			if(value == null)
			{
				return "NULL";
			}

			if(value is DateTime)
			{
				// Dates become a quoted ISO-like text with a T separator and no fraction, whatever
				// the current culture.
				return "'" + ((DateTime) value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "'";
			}

			// Any other value is turned into invariant text and each single quote is doubled; for
			// example ab'c becomes 'ab''c'.
			return "'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
		}

		internal void LoadDepartmentSales()
		{
			DepartmentSales.Clear();

			using(var proc = new procTopDepartmentsBySalesService())
			{
				// TopDepartments is passed through DecimalTools.Truncate with zero places before
				// Convert.ToInt32, which on its own would round a fractional value.
				procTopDepartmentsBySalesSearchDTO dto = new procTopDepartmentsBySalesSearchDTO(GlobalPM.Instance.CompanyCode, "Complete", DateTime.Today, DateTime.Today.AddDays(1),
					Convert.ToInt32(DecimalTools.Truncate(TopDepartments, 0)));
				EntityList<procTopDepartmentsBySales> departments = proc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

				// Rows are added one by one to the existing collection, in the order the service
				// returns them; no sort is applied here.
				foreach(procTopDepartmentsBySales department in (departments != null ? departments.ToList() : null))
				{
					DepartmentSales.Add(new DepartmentSalesViewModel(department));
				}
			}
		}

		/// <summary>
		/// Works out receipt statistics for today from line-level rows, where each row is one line
		/// of a transaction and rows sharing a TransactionId make up one receipt.
		/// </summary>
		internal void LoadStats()
		{
			using(var proc = new viewStoreTransactionAmountsService())
			{
				viewStoreTransactionAmountsSearchDTO dto =
					new viewStoreTransactionAmountsSearchDTO(GlobalPM.Instance.CompanyCode) { StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(1), TransactionStatus = "Complete" };

				EntityList<viewStoreTransactionAmounts> stats = proc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
			
				// Receipts are counted as distinct TransactionId values. For example, five lines
				// spread over two transactions give TotalNumberOfReceipts = 2.
				IEnumerable<IGrouping<long, viewStoreTransactionAmounts>> groupByTransaction = stats.GroupBy(i => i.TransactionId);
				
				TotalNumberOfReceipts = groupByTransaction.Count();
				// Sums each line's ProductAverageCost exactly as stored; it is not multiplied by
				// the line's quantity here.
				SumOfCosts = stats.Sum(i => i.ProductAverageCost);
				TotalSalesWithoutTax = stats.Sum(i => i.TotalLineItemPrice);
				// TotalSales includes tax, while TotalSalesWithoutTax does not; the margin below
				// is taken from the amount without tax.
				TotalSales = stats.Sum(i => i.TotalLineItemPrice + i.Tax);

				int totalLines = stats.Count();
				
				List<decimal> listOfLineItems = new List<decimal>();
				List<decimal> listOfPriceOfItems = new List<decimal>();

				foreach(IGrouping<long, viewStoreTransactionAmounts> transaction in (groupByTransaction != null ? groupByTransaction.ToList() : null))
				{
					// Items on a receipt add Quantity and UOMQty for every line. For example,
					// lines with (2, 0) and (1, 2) count as 5 items.
					decimal lineItems = transaction.ToList().Sum(i => i.Quantity + i.UOMQty);
					listOfLineItems.Add(lineItems);

					foreach(var item in transaction.ToList())
					{
						// Prices are gathered per line, not per receipt, so AveragePriceOfItems is
						// an average over lines.
						listOfPriceOfItems.Add(item.TotalLineItemPrice);
					}

				}

				int countOfIListOfLineItems = listOfLineItems.Count();
				int countOfListOfPriceOfItems = listOfPriceOfItems.Count();
				
				// A zero count is replaced by 1, so with no rows the averages come out as 0
				// instead of failing on division. For example, receipts of 5 and 1 items give 6 /
				// 2 = 3.
				AverageItemsPerReceipt = listOfLineItems.Sum() / (countOfIListOfLineItems == 0 ? 1 : countOfIListOfLineItems);
				AveragePriceOfItems = listOfPriceOfItems.Sum() / (countOfListOfPriceOfItems == 0 ? 1 : countOfListOfPriceOfItems);
				
				// Reads TotalNumberOfReceipts, so it must come after that property is set above.
				// TotalSales also has to be set before the division.
				int numberOfReceipt = TotalNumberOfReceipts == 0 ? 1 : TotalNumberOfReceipts;

				AverageSalesReceipt = TotalSales / numberOfReceipt;
				// Margin has to be set before the percent is worked out. For example, 200 without
				// tax minus 150 in costs gives a margin of 50, and 50 / 200 * 100 = 25.
				Margin = TotalSalesWithoutTax - SumOfCosts;

				// With no sales the percent is set to 0, which avoids a division by zero.
				if(TotalSalesWithoutTax == 0)
				{
					AverageMarginPercent = 0;
				}
				else
				{
					AverageMarginPercent = (Margin / TotalSalesWithoutTax) * 100;
				}
			}
		}

		/// <summary>
		/// Top products by sales amount for today, limited to the whole-number part of TopSellers,
		/// appended in the order the service returns them.
		/// </summary>
		internal void LoadTopSellersDollars()
		{
			TopProductSales.Clear();

			using(var proc = new procTopProductSalesService())
			{
				procTopProductSalesSearchDTO dto = new procTopProductSalesSearchDTO(GlobalPM.Instance.CompanyCode, "Complete", DateTime.Today, DateTime.Today.AddDays(1),
					Convert.ToInt32(DecimalTools.Truncate(TopSellers, 0)));
				EntityList<procTopProductSales> sales = proc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

				foreach(procTopProductSales sale in (sales != null ? sales.ToList() : null))
				{
					TopProductSales.Add(new TopProductSalesViewModel(sale));
				}
			}
		}

		/// <summary>
		/// Top products by quantity sold for today. This service's search object takes the status
		/// after the dates, unlike the others, and the list is limited by the same TopSellers
		/// value.
		/// </summary>
		internal void LoadTopSellersQuantities()
		{
			TopProductQuantitiesSold.Clear();

			using(var proc = new procTotalProductQuantitiesSoldByDateRangeService())
			{
				procTotalProductQuantitiesSoldByDateRangeSearchDTO dto = new procTotalProductQuantitiesSoldByDateRangeSearchDTO(GlobalPM.Instance.CompanyCode, DateTime.Today, DateTime.Today.AddDays(1), "Complete",
					Convert.ToInt32(DecimalTools.Truncate(TopSellers, 0)));
				EntityList<procTotalProductQuantitiesSoldByDateRange> sales = proc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

				foreach(procTotalProductQuantitiesSoldByDateRange sale in (sales != null ? sales.ToList() : null))
				{
					TopProductQuantitiesSold.Add(new TopProductQuantitySalesViewModel(sale));
				}
			}
		}

		/// <summary>
		/// Each of the four period methods calls the same service, changing only the start date;
		/// the end is always midnight tomorrow, so today is included. When no row comes back, the
		/// total is 0.
		/// </summary>
		internal void GetTodaysTotal()
		{
			using(var proc = new procTotalSalesByDateRangeService())
			{
				procTotalSalesByDateRangeSearchDTO todaysSalesDTO = new procTotalSalesByDateRangeSearchDTO(GlobalPM.Instance.CompanyCode, "Complete", DateTime.Today, DateTime.Today.AddDays(1));
				EntityList<procTotalSalesByDateRange> todaysSales = proc.SearchBy(GlobalPM.Instance.PersistenceManager, todaysSalesDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

				TodaysSales = todaysSales.FirstOrDefault()?.Total ?? 0;
			}
		}

		internal void GetWeeksTotal()
		{
			using(var proc = new procTotalSalesByDateRangeService())
			{
				// The week starts from whatever DateUtility.StartOfWeek returns for today.
				procTotalSalesByDateRangeSearchDTO weekToDateSalesDTO = new procTotalSalesByDateRangeSearchDTO(GlobalPM.Instance.CompanyCode, "Complete", DateUtility.StartOfWeek(DateTime.Today), DateTime.Today.AddDays(1));
				EntityList<procTotalSalesByDateRange> weekToDateSales = proc.SearchBy(GlobalPM.Instance.PersistenceManager, weekToDateSalesDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

				WeekToDate = weekToDateSales.FirstOrDefault()?.Total ?? 0;
			}
		}

		internal void GetMonthsTotal()
		{
			using(var proc = new procTotalSalesByDateRangeService())
			{
				procTotalSalesByDateRangeSearchDTO monthToDateSalesDTO = new procTotalSalesByDateRangeSearchDTO(GlobalPM.Instance.CompanyCode, "Complete", DateUtility.StartOfMonth, DateTime.Today.AddDays(1));
				EntityList<procTotalSalesByDateRange> monthToDateSales = proc.SearchBy(GlobalPM.Instance.PersistenceManager, monthToDateSalesDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

				MonthToDate = monthToDateSales.FirstOrDefault()?.Total ?? 0;
			}
		}

		internal void GetYearTotal()
		{
			using(var proc = new procTotalSalesByDateRangeService())
			{
				procTotalSalesByDateRangeSearchDTO yearToDateSalesDTO = new procTotalSalesByDateRangeSearchDTO(GlobalPM.Instance.CompanyCode, "Complete", DateUtility.StartOfYear, DateTime.Today.AddDays(1));
				EntityList<procTotalSalesByDateRange> yearToDateSales = proc.SearchBy(GlobalPM.Instance.PersistenceManager, yearToDateSalesDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

				YearToDate = yearToDateSales.FirstOrDefault()?.Total ?? 0;
			}
		}

		/// <summary>
		/// Fills all four period totals from the first row of a single query. The ?. chain turns a
		/// null list or a missing row into 0 for each total. No company code or dates are set on
		/// this search object.
		/// </summary>
		internal void GetCurrentYearTotals()
		{
			using(var proc = new procCurrentYearSalesTotalService())
			{
				procCurrentYearSalesTotalSearchDTO dto = new procCurrentYearSalesTotalSearchDTO
				{
					TransactionStatus = "Complete"
				};

				EntityList<procCurrentYearSalesTotal> sales = proc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);

				TodaysSales = (sales?.FirstOrDefault()?.TotalToday ?? 0);
				WeekToDate = (sales?.FirstOrDefault()?.TotalWtd ?? 0);
				MonthToDate = (sales?.FirstOrDefault()?.TotalMtd ?? 0);
				YearToDate = (sales?.FirstOrDefault()?.TotalYtd ?? 0);
			}
		}

		/// <summary>
		/// Get the Chart Types
		/// </summary>
		private void GetChartTypes()
		{
			// Each lookup id is the name's position in the name array, so skipping entries leaves
			// gaps in the ids.
			string[] names = Enum.GetNames(typeof(ViewType));

			ChartTypes = new ObservableCollection<GeneralLookupViewModel>();

			for(int i = 0; i < names.Length; i++)
			{
				var glvm = new GeneralLookupViewModel(i, names[i], false);

				// Chart types whose name contains "Polar" are left out of the list that users can
				// choose from.
				if(!glvm.Display.Contains("Polar"))
				{
					ChartTypes.Add(glvm);
				}
			}
		}

		#endregion Data Methods
	}
}
