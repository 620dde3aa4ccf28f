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
    public class SalesArchiveViewModel : BaseViewModel
    {
        public SalesArchiveViewModel(SalesArchive salesArchive)
        {
            Udf1 = salesArchive.Udf1;
            Udf6 = salesArchive.Udf6;
            Udf3 = salesArchive.Udf3;
            Quantity = salesArchive.Quantity;
            StoreName = salesArchive.StoreName;
            Udf2 = salesArchive.Udf2;
            Price = salesArchive.Price;
            Department = salesArchive.Department;
            Udf4 = salesArchive.Udf4;
            InternalNotes = salesArchive.InternalNotes;
            Notes = salesArchive.Notes;
            Udf5 = salesArchive.Udf5;
            Description = salesArchive.Description;
            ReceiptNum = salesArchive.ReceiptNum;
            Sku = salesArchive.Sku;
            Cashier = salesArchive.Cashier;
        }
        public string Udf1 { get => Get<string>(); set => Set(value); }
        public string Udf6 { get => Get<string>(); set => Set(value); }
        public string Udf3 { get => Get<string>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public string Udf2 { get => Get<string>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Udf4 { get => Get<string>(); set => Set(value); }
        public string InternalNotes { get => Get<string>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public string Udf5 { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string ReceiptNum { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string Cashier { get => Get<string>(); set => Set(value); }
    }
}
