/*
 * Carries a document-trailer template's id and trailer text, copied once from the
 * DocTrailerTemplate entity.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class DocTrailerTemplateViewModel : BaseViewModel
    {
        public DocTrailerTemplateViewModel(DocTrailerTemplate docTrailerTemplate)
        {
            DocTrailer = docTrailerTemplate.DocTrailer;
            Id = docTrailerTemplate.Id;
        }
        public string DocTrailer { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
    }
}
