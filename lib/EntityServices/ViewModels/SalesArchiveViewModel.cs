using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SalesArchiveViewModel : BaseViewModel
    {
        public SalesArchiveViewModel(SalesArchive salesArchive)
        {
            Cashier = salesArchive.Cashier;
            Department = salesArchive.Department;
            Description = salesArchive.Description;
            InternalNotes = salesArchive.InternalNotes;
            Notes = salesArchive.Notes;
            Price = salesArchive.Price;
            Quantity = salesArchive.Quantity;
            ReceiptNum = salesArchive.ReceiptNum;
            Sku = salesArchive.Sku;
            StoreName = salesArchive.StoreName;
            Udf1 = salesArchive.Udf1;
            Udf2 = salesArchive.Udf2;
            Udf3 = salesArchive.Udf3;
            Udf4 = salesArchive.Udf4;
            Udf5 = salesArchive.Udf5;
            Udf6 = salesArchive.Udf6;
        }
        public string Cashier { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string InternalNotes { get => Get<string>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public int Quantity { get => Get<int>(); set => Set(value); }
        public string ReceiptNum { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public string Udf1 { get => Get<string>(); set => Set(value); }
        public string Udf2 { get => Get<string>(); set => Set(value); }
        public string Udf3 { get => Get<string>(); set => Set(value); }
        public string Udf4 { get => Get<string>(); set => Set(value); }
        public string Udf5 { get => Get<string>(); set => Set(value); }
        public string Udf6 { get => Get<string>(); set => Set(value); }
    }
}
