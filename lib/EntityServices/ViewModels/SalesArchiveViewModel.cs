using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SalesArchiveViewModel : BaseViewModel
    {
        public SalesArchiveViewModel(SalesArchive salesArchive)
        {
            Udf4 = salesArchive.Udf4;
            StoreName = salesArchive.StoreName;
            Quantity = salesArchive.Quantity;
            Udf5 = salesArchive.Udf5;
            Sku = salesArchive.Sku;
            Udf6 = salesArchive.Udf6;
            Cashier = salesArchive.Cashier;
            Price = salesArchive.Price;
            Department = salesArchive.Department;
            Notes = salesArchive.Notes;
            InternalNotes = salesArchive.InternalNotes;
            Udf3 = salesArchive.Udf3;
            Description = salesArchive.Description;
            ReceiptNum = salesArchive.ReceiptNum;
            Udf1 = salesArchive.Udf1;
            Udf2 = salesArchive.Udf2;
        }
        public string Udf4 { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public string Udf5 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string Udf6 { get => Get<string>(); set => Set(value); }
        public string Cashier { get => Get<string>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public string InternalNotes { get => Get<string>(); set => Set(value); }
        public string Udf3 { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string ReceiptNum { get => Get<string>(); set => Set(value); }
        public string Udf1 { get => Get<string>(); set => Set(value); }
        public string Udf2 { get => Get<string>(); set => Set(value); }
    }
}
