/*
 * Holds an id and display text for a pick list, with the id given either as a number or as a
 * string, plus a Selected flag.
 */
namespace EntityServices.ViewModels
{
    public class GeneralLookupViewModel : BaseViewModel
    {
        public GeneralLookupViewModel(long id, string display)
        {
            Id = id;
            Display = display;
        }
        /// <summary>
        /// The expandAll argument is stored as Selected.
        /// </summary>
        public GeneralLookupViewModel(long id, string display, bool expandAll)
        {
            Id = id;
            Display = display;
            Selected = expandAll;
        }
        /// <summary>
        /// String-keyed entries set IdString and leave the numeric Id unset, so callers read
        /// whichever key they filled.
        /// </summary>
        public GeneralLookupViewModel(string idString, string display)
        {
            IdString = idString;
            Display = display;
        }
        public GeneralLookupViewModel(string idString, string display, bool selected)
            : this(idString, display)
        {
            Selected = selected;
        }
        public string Display { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string IdString { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
    }
}
