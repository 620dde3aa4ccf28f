/*
 * Pairs a product view model with a company code and the web store product and variant identifiers
 * it maps to, for binding in a UI. The constructor copies the product through the base class and
 * takes the identifiers from the given variant. Every setter stores its value and then raises a
 * property-changed notification under the property name. WebSize is derived from the base sizes
 * each time it is read.
 */
using EntityServices.ViewModels;
using RT2_5.Models;
using System.Runtime.CompilerServices;

namespace HeadOffice2_5.ViewModels
{
    public class ASPDNSF_SkuMappingViewModel : ProductViewModel
    {
        #region Fields

        private string _webProductId;
        private string _webProductGUID;
        private string _webVariantId;
        private long _companyCode;
        #endregion

        #region Constructors

        /// <summary>
        /// A null variant leaves all three web identifiers as empty strings rather than null, so
        /// bindings and string comparisons always receive a string.
        /// </summary>
        public ASPDNSF_SkuMappingViewModel(ProductViewModel product, long companyCode, ASPDNSF_VariantViewModel variant) : base(product)
        {
            CompanyCode = companyCode;
            WebProductId = variant?.WebProductId ?? string.Empty;
            WebVariantGUID = variant?.WebVariantGUID ?? string.Empty;
            WebVariantId = variant?.WebVariantId ?? string.Empty;
        }

        #endregion

        #region Properties
        public long CompanyCode
        {
            get
            {
                return _companyCode;
            }
            set
            {
                _companyCode = value;
                NotifyPropertyChanged("CompanyCode");
            }
        }

        public string WebProductId
        {
            get
            {
                return _webProductId;
            }
            set
            {
                _webProductId = value;
                NotifyPropertyChanged("WebProductId");
            }
        }

        public string WebVariantGUID
        {
            get
            {
                return _webProductGUID;
            }
            set
            {
                _webProductGUID = value;
                NotifyPropertyChanged("WebVariantGUID");
            }
        }

        public string WebVariantId
        {
            get
            {
                return _webVariantId;
            }
            set
            {
                _webVariantId = value;
                NotifyPropertyChanged("WebVariantId");
            }
        }

        /// <summary>
        /// This property is read-only and raises no notification of its own. Size1 "M" with Size2
        /// "Tall" gives "M Tall"; when Size2 is null or empty, it gives just "M".
        /// </summary>
        public string WebSize
        {
            get
            {
                return string.IsNullOrEmpty(Size2) ? Size1 : Size1 + " " + Size2;
            }
        }

        #endregion
    }
}
