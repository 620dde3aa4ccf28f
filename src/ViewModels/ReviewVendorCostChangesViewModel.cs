/*
 * Holds one vendor cost change row: Id, SKU, extended SKU, two sizes, color, the current cost and
 * the original cost. Each setter raises NotifyPropertyChanged with its property's name.
 */
using IdeaBlade.Persistence;


using EntityServices.ViewModels;
using EntityServices.Services;

using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
	public class ReviewVendorCostChangesViewModel : BaseViewModel
	{
		/// <summary>
		/// Sets nothing, so numbers start at 0 and strings at null until assigned.
		/// </summary>
		public ReviewVendorCostChangesViewModel()
		{

		}

		private long _id;
		public long Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
				NotifyPropertyChanged("Id");
			}
		}
		private string _sku;
		public string Sku
		{
			get
			{
				return _sku;
			}
			set
			{
				_sku = value;
				NotifyPropertyChanged("Sku");
			}
		}

		private string _skuExtended;
		public string SkuExtended
		{
			get
			{
				return _skuExtended;
			}
			set
			{
				_skuExtended = value;
				NotifyPropertyChanged("SkuExtended");
			}
		}

		private string _size1;
		public string Size1
		{
			get
			{
				return _size1;
			}
			set
			{
				_size1 = value;
				NotifyPropertyChanged("Size1");
			}
		}

		private string _size2;
		public string Size2
		{
			get
			{
				return _size2;
			}
			set
			{
				_size2 = value;
				NotifyPropertyChanged("Size2");
			}
		}

		private string _color;
		public string Color
		{
			get
			{
				return _color;
			}
			set
			{
				_color = value;
				NotifyPropertyChanged("Color");
			}

		}

		private decimal _cost;
		/// <summary>
		/// Setting Cost leaves OriginalCost unchanged, so the two values can differ.
		/// </summary>
		public decimal Cost
		{
			get
			{
				return _cost;
			}
			set
			{
				_cost = value;
				NotifyPropertyChanged("Cost");
			}

		}

		/// <summary>
		/// Only its own setter changes this value.
		/// </summary>
		private decimal _originalCost;
		public decimal OriginalCost
		{
			get
			{
				return _originalCost;
			}
			set
			{
				_originalCost = value;
				NotifyPropertyChanged("OriginalCost");
			}

		}

	}
}
