using IdeaBlade.Persistence;

namespace EntityServices.ViewModels
{
    public class RtImageViewModel : BaseViewModel
    {
        public string Entity { get => Get<string>(); set => Set(value); }
        public bool EntityIsValid { get => Get<bool>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string Image { get => Get<string>(); set => Set(value); }
        public string ImageName { get => Get<string>(); set => Set(value); }
    }
}
