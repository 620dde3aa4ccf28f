/*
 * Exposes an email template's name, subject, body, type number and inactive flag for editing,
 * copied from the EmailTemplate entity.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class EmailTemplateViewModel : BaseViewModel
    {
        public EmailTemplateViewModel(EmailTemplate emailTemplate)
        {
            Body = emailTemplate.Body;
            Id = emailTemplate.Id;
            Inactive = emailTemplate.Inactive;
            Subject = emailTemplate.Subject;
            TemplateName = emailTemplate.TemplateName;
            TypeEnum = emailTemplate.TypeEnum;
        }
        /// <summary>
        /// AllowEditBody and EmailTemplateImages are not set by the constructor, so callers decide
        /// whether the body is editable and supply the image list.
        /// </summary>
        public bool AllowEditBody { get => Get<bool>(); set => Set(value); }
        public string Body { get => Get<string>(); set => Set(value); }
        public List<EmailTemplateImageViewModel> EmailTemplateImages { get => GetList<List<EmailTemplateImageViewModel>>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public string Subject { get => Get<string>(); set => Set(value); }
        public string TemplateName { get => Get<string>(); set => Set(value); }
        public int TypeEnum { get => Get<int>(); set => Set(value); }
    }
}
