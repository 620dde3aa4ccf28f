using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class DocTrailerTemplateViewModel : BaseViewModel
    {
        public DocTrailerTemplateViewModel(DocTrailerTemplate docTrailerTemplate)
        {
            Id = docTrailerTemplate.Id;
            DocTrailer = docTrailerTemplate.DocTrailer;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string DocTrailer { get => Get<string>(); set => Set(value); }
    }
}
