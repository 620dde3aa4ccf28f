using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class SizeTemplateViewModel : BaseViewModel
    {
        public SizeTemplateViewModel(SizeTemplate sizeTemplate)
        {
            Id = sizeTemplate.Id;
        }
        public List<SizeTemplateItemViewModel> SizeTemplateItems { get => GetList<List<SizeTemplateItemViewModel>>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
    }
}
