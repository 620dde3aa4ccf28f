using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SizeTemplateViewModel : BaseViewModel
    {
        public SizeTemplateViewModel()
        {
        }
        public SizeTemplateViewModel(SizeTemplate sizeTemplate)
        {
            Id = sizeTemplate.Id;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public List<SizeTemplateItemViewModel> SizeTemplateItems { get => GetList<List<SizeTemplateItemViewModel>>(); set => Set(value); }
    }
}
