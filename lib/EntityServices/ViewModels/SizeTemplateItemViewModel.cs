/*
 * One size entry of a size template, with a Selected flag for picking it.
 */
namespace EntityServices.ViewModels
{
    public class SizeTemplateItemViewModel : BaseViewModel
    {
        /// <summary>
        /// Parameterless form for callers that fill every property through the setters.
        /// </summary>
        public SizeTemplateItemViewModel()
        {
        }
        /// <summary>
        /// Fills only Size, Description and Selected; Name, Size1 and Size2 are left for the caller
        /// to set.
        /// </summary>
        public SizeTemplateItemViewModel(string size, string description, bool selected)
        {
            Size = size;
            Description = description;
            Selected = selected;
        }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string Size { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
    }
}
