/*
 * Carries a printer type's id, name and enabled flag, copied once from a PrinterType entity.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class PrinterTypeViewModel : BaseViewModel
    {
        public PrinterTypeViewModel(PrinterType printerType)
        {
            Id = printerType.Id;
            IsEnabled = printerType.IsEnabled;
            TypeName = printerType.TypeName;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsEnabled { get => Get<bool>(); set => Set(value); }
        public string TypeName { get => Get<string>(); set => Set(value); }
    }
}
