/*
 * Pairs a name and caption with a field name, all three set once by the constructor and stored
 * through BaseViewModel.
 */
namespace EntityServices.ViewModels
{
    public class FieldNamesViewModel : BaseViewModel
    {
        public FieldNamesViewModel(string name, string caption, string fieldName)
        {
            Name = name;
            Caption = caption;
            FieldName = fieldName;
        }
        public string Caption { get => Get<string>(); set => Set(value); }
        public string FieldName { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
    }
}
