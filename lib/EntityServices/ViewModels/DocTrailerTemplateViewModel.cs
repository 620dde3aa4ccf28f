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
    public class DocTrailerTemplateViewModel : BaseViewModel
    {
        public DocTrailerTemplateViewModel(DocTrailerTemplate docTrailerTemplate)
        {
            Id = docTrailerTemplate.Id;
            DocTrailer = docTrailerTemplate.DocTrailer;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string DocTrailer { get => Get<string>(); set => Set(value); }
    }
}
