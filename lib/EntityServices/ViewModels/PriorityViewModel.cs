/*
 * Holds a single integer priority and has no constructor of its own.
 */
namespace EntityServices.ViewModels
{
    public class PriorityViewModel : BaseViewModel
    {
        public int Priority { get => Get<int>(); set => Set(value); }
    }
}
