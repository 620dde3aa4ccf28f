/*
 * A single cell of a style matrix: one product, optionally at one store. It can be built three
 * ways: from a store inventory row (with store name, quantities, store price and allocations),
 * from a catalog product (with flags, pricing limits, vendor and classification fields), or empty
 * as a new item. Every constructor finishes with BuildOriginalValues. That method uses reflection
 * to snapshot the public property values into _originalValues, keyed by property name and skipping
 * names in _fieldExludeList. Because of this, constructors must set all their properties before
 * that call.
 */
using EntityServices.ViewModels;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace HeadOffice2_5.ViewModels
{
    public class StyleMatrixItemViewModel : ProductViewModel
    {
        private decimal _storePrice;
        private int _onOrderQty;
        private int _storeQuantity;
        private string _invGroupName;
        private long _invGroupId;
        private int _allocactedTransferQty;
        private int _allocatedSalesOrderQty;
        private int _allocatedLayawayQty;
        private int _allocatedWebOrderQty;
        private string _upc;

        /// <summary>
        /// Property name to value, as captured by the latest BuildOriginalValues call.
        /// </summary>
        private Dictionary<string, object> _originalValues = new Dictionary<string, object>();
        /// <summary>
        /// Property names left out of the snapshot.
        /// </summary>
        private List<string> _fieldExludeList = new List<string>()
        {
            "HasChanges"
        };


        /// <summary>
        /// Store-level form. ProductId comes from the row's Id and InvGroupId identifies the store.
        /// The catalog flags and vendor fields that only the Product constructor sets keep their
        /// defaults here.
        /// </summary>
        public StyleMatrixItemViewModel(viewInvStoreQty invStoreQty)
        {
            this.IsNew = false;
            base.ProductId = invStoreQty.Id;

            this.InvGroupId = invStoreQty.InvGroupId;
            this.InvGroupName = invStoreQty.StoreName;
            base.Sku = invStoreQty.Sku;
            base.SkuExtended = invStoreQty.SkuExtended;
            this.StoreQuantity = invStoreQty.StoreQuantity;
            this.OnOrderQty = invStoreQty.OnOrderQty;
            this.StorePrice = invStoreQty.StorePrice;
            base.CatalogPrice = invStoreQty.CatalogPrice;
            base.LastCost = invStoreQty.LastCost;
            base.MinAdvertisedPrice = invStoreQty.MinAdvertisedPrice;
            base.Size1 = invStoreQty.Size1;
            base.Size1Description = invStoreQty.Size1Description;
            base.Size2 = invStoreQty.Size2;
            base.Size2Description = invStoreQty.Size2Description;
            base.Color = invStoreQty.Color;
            base.Description = invStoreQty.Description;
            base.Description2 = invStoreQty.Description2;
            base.Description3 = invStoreQty.Description3;
            base.Description4 = invStoreQty.Description4;
            base.Description4 = invStoreQty.Description4;
            base.UDF1 = invStoreQty.Udf1;
            base.UDF2 = invStoreQty.Udf2;
            base.UDF3 = invStoreQty.Udf3;
            base.UDF4 = invStoreQty.Udf4;
            base.UDF5 = invStoreQty.Udf5;
            base.UDF6 = invStoreQty.Udf6;
            base.UDF7 = invStoreQty.Udf7;
            base.UDF8 = invStoreQty.Udf8;
            this.AllocactedTransferQty = invStoreQty.AllocatedTransferQty;
            this.AllocatedSalesOrderQty = invStoreQty.AllocatedSalesOrderQty;
            this.AllocatedLayawayQty = invStoreQty.AllocatedLayawayQty;
            this.AllocatedWebOrderQty = invStoreQty.AllocatedWebOrderQty;

            // Must stay last: the snapshot reads the properties as they are now, so anything
            // assigned after this would not be recorded as an original value.
            this.BuildOriginalValues();
        }

        /// <summary>
        /// Catalog-level form with no store context, so InvGroupId, StoreQuantity, StorePrice and
        /// the allocation counts stay 0 and InvGroupName null.
        /// </summary>
        public StyleMatrixItemViewModel(Product product)
        {
            _originalValues = new Dictionary<string, object>();
            _fieldExludeList = new List<string>()
            {
                "HasChanges"
            };

            this.IsNew = false;
            base.ProductId = product.Id;
            base.Sku = product.Sku;
            base.SkuExtended = product.SkuExtended;

            base.DepartmentCode = product.DepartmentCode;
            base.CategoryCode = product.CategoryCode;
            base.SubCategoryCode = product.SubCategoryCode;
            base.LastCost = product.LastCost;
            base.Size1 = product.Size1;
            base.Size1Description = product.Size1Description;
            base.Size2 = product.Size2;
            base.Size2Description = product.Size2Description;
            // Catalog price and Price are both taken from product.Price.
            base.CatalogPrice = product.Price;
            base.Color = product.Color;
            base.Description = product.Description;
            base.Description2 = product.Description2;
            base.Description3 = product.Description3;
            base.Description4 = product.Description4;
            base.Description4 = product.Description4;
            base.UDF1 = product.UDF1;
            base.UDF2 = product.UDF2;
            base.UDF3 = product.UDF3;
            base.UDF4 = product.UDF4;
            base.UDF5 = product.UDF5;
            base.UDF6 = product.UDF6;
            base.UDF7 = product.UDF7;
            base.UDF8 = product.UDF8;

            base.Price = product.Price;
            base.LastCost = product.LastCost;
            base.MSRP = product.Msrp;
            base.MinAdvertisedPrice = product.MinAdvertisedPrice;

            // Nullable product values become 0, so a product with no VariableMaxPrice records 0 as
            // its maximum.
            base.VariableMaxPrice = product.VariableMaxPrice ?? 0;
            base.VariableMinPrice = product.VariableMinPrice ?? 0;
            base.IsVariablePrice = product.IsVariablePrice;
            base.AllowPriceChange = product.AllowPriceChange;
            base.AllowPriceLevels = product.AllowPriceLevels;

            base.IsStyleItem = product.IsStyleItem;
            base.IsNonDiscount = product.Nondiscount;
            base.IsNonInventory = product.IsNonInventory;

            base.IsNonReturnable = product.NonReturnable;
            base.IsFood = product.IsFood;
            base.IsTaxable = product.IsTaxable;
            
            base.IsTobacco = product.IsTobacco;
            base.IsUOM = product.IsUOM;
            base.Dimensions = product.ItemDimensions;

            base.IsWebItem = product.IsWebItem;
            base.IsCaseProduct = product.IsCaseProduct;
            base.IsAgeRestricted = product.IsAgeRestricted;

            base.MinAgeRestriction = product.MinAgeRestriction;
            base.EnableSN = product.EnableSN;
            base.EnforceSN = product.EnforceSN;

            base.ProductStatusId = product.ProductStatusId;
            base.BrandId = product.BrandId;
            base.PrimaryVendorId = product.PrimaryVendorId;
            // A missing primary vendor cost is stored as 0.
            base.VendorCost = product.PrimaryVendorCost ?? 0;

            this.BuildOriginalValues();
        }

        /// <summary>
        /// A new item, so the snapshot records the default values (0, null, false) as the
        /// originals.
        /// </summary>
        public StyleMatrixItemViewModel()
        {
            this.IsNew = true;
            this.BuildOriginalValues();
        }

        public long InvGroupId { get => _invGroupId; set { _invGroupId = value; NotifyPropertyChanged("InvGroupId"); } }
        public string InvGroupName { get => _invGroupName; set { _invGroupName = value; NotifyPropertyChanged("InvGroupName"); } }
        public string UPC { get => _upc; set { _upc = value; NotifyPropertyChanged("UPC"); } }
        public int AllocactedTransferQty { get => _allocactedTransferQty; set { _allocactedTransferQty = value; NotifyPropertyChanged("AllocactedTransferQty"); } }
        public int AllocatedSalesOrderQty { get => _allocatedSalesOrderQty; set { _allocatedSalesOrderQty = value; NotifyPropertyChanged("AllocatedSalesOrderQty"); } }
        public int AllocatedLayawayQty { get => _allocatedLayawayQty; set { _allocatedLayawayQty = value; NotifyPropertyChanged("AllocatedLayawayQty"); } }
        public int AllocatedWebOrderQty { get => _allocatedWebOrderQty; set { _allocatedWebOrderQty = value; NotifyPropertyChanged("AllocatedWebOrderQty"); } }
        public int StoreQuantity { get => _storeQuantity; set { _storeQuantity = value; NotifyPropertyChanged("StoreQuantity"); } }
        public int OnOrderQty { get => _onOrderQty; set { _onOrderQty = value; NotifyPropertyChanged("OnOrderQty"); } }
        public decimal StorePrice { get => _storePrice; set { _storePrice = value; NotifyPropertyChanged("StorePrice"); } }

        /// <summary>
        /// Get the list of properties on the class to reflect against
        /// </summary>
        private List<PropertyInfo> GetProperties()
        {
            //Get the list of public instance properties of the class
            PropertyInfo[] t = typeof(StyleMatrixItemViewModel).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            var properties = t?.ToList() ?? null;
            List<PropertyInfo> notDisabled = properties?.Where(w => !_fieldExludeList.Contains(w.Name))?.ToList();

            //Send back the list
            return notDisabled;
        }

        /// <summary>
        /// Store the original value for the key if not already stored
        /// </summary>
        private void SetValue(string key, object value)
        {
            if (!this._originalValues.ContainsKey(key))
            {
                this._originalValues.Add(key, value);
            }
        }

        /// <summary>
        /// create a list of the original values in the current invGroupItem
        /// </summary>
        private void BuildOriginalValues()
        {
            try
            {
                var properties = GetProperties();

                //Build Key value paired dictionary from the current class 
                this._originalValues = new Dictionary<string, object>();

                for (int i = 0; i < properties?.Count(); i++)
                {
                    var property = properties[i];
                    var value = property.GetValue(this);

                    SetValue(property.Name, value);
                }
            }
            catch (Exception ex)
            {
                // If a getter throws, the exception is logged and the method returns. The snapshot
                // then holds only the properties read before the failure.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
    }
}
