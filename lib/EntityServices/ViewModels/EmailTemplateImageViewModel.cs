/*
 * Describes an image attached to an email template: company code, numeric id, URL, and caption,
 * name, S3 key and tag for the image.
 */
namespace EntityServices.ViewModels
{
    public class EmailTemplateImageViewModel : BaseViewModel
    {
        public EmailTemplateImageViewModel()
        {
        }
        /// <summary>
        /// Only the company code, id and URL are set here, and Caption, Name, S3Key and Tag are
        /// left for callers.
        /// </summary>
        public EmailTemplateImageViewModel(long companyCode, int id, string url)
        {
            CompanyCode = companyCode;
            Id = id;
            ImageUrl = url;
        }
        public string Caption { get => Get<string>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public int Id { get => Get<int>(); set => Set(value); }
        public string ImageUrl { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string S3Key { get => Get<string>(); set => Set(value); }
        public string Tag { get => Get<string>(); set => Set(value); }
    }
}
