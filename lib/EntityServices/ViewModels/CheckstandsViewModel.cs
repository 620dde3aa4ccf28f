/*
 * Holds one untyped Items value for binding and nothing else.
 */
namespace EntityServices.ViewModels
{
    public class CheckstandsViewModel : BaseViewModel
    {
        public object Items { get => Get<object>(); set => Set(value); }
    }
}
