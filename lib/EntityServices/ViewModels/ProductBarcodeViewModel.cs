using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class ProductBarcodeViewModel : BaseViewModel
    {
        public ProductBarcodeViewModel(ProductBarcode productBarcode)
        {
            Id = productBarcode.Id;
            Barcode = productBarcode.Barcode;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string Barcode { get => Get<string>(); set => Set(value); }
    }
}
