/*
 * One color entry of a color template, with its name, its short name and a Selected flag for
 * picking it.
 */
namespace EntityServices.ViewModels
{
    public class ColorTemplateItemViewModel : BaseViewModel
    {
        public ColorTemplateItemViewModel()
        {
        }
        public ColorTemplateItemViewModel(string name, string shortName, bool selected)
        {
            // Name and Description both start as the given name. ColorTemplateViewModel then sets
            // Description again, from the same source value.
            Name = Description = name;
            ShortName = shortName;
            Selected = selected;
        }
        public string Description { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string ShortName { get => Get<string>(); set => Set(value); }
    }
}
