/*
 * A bare holder with one Name property, kept through the base class.
 */
namespace EntityServices.ViewModels
{
    public class QB_ConnectionXmlViewModel : BaseViewModel
    {
        public string Name { get => Get<string>(); set => Set(value); }
    }
}
