/*
 * Keeps a single substring value; both constructors store only the substring they are given.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class EmailConfigViewModel : BaseViewModel
    {
        public EmailConfigViewModel(EmailConfig emailConfig, string substring)
        {
            Substring = substring;
        }
        public EmailConfigViewModel(string substring)
        {
            Substring = substring;
        }
        public string Substring { get => Get<string>(); set => Set(value); }
    }
}
