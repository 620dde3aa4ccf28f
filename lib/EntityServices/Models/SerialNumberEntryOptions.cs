/*
 * Carries an icon, required at construction, and two flags that stay false until a caller sets
 * them.
 */
namespace EntityServices.Models
{
    public class SerialNumberEntryOptions
    {
        public SerialNumberEntryOptions(System.Drawing.Icon icon)
        {
            Icon = icon;
        }
        public bool AllowSkipEntry { get; set; }
        public System.Drawing.Icon Icon { get; set; }
        public bool PromptToEnter { get; set; }
    }
}
