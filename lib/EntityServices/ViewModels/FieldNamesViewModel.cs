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
    public class FieldNamesViewModel : BaseViewModel
    {
        public FieldNamesViewModel(string name, string caption, string fieldName)
        {
            Name = name;
            Caption = caption;
            FieldName = fieldName;
        }
        public string Name { get => Get<string>(); set => Set(value); }
        public string Caption { get => Get<string>(); set => Set(value); }
        public string FieldName { get => Get<string>(); set => Set(value); }
    }
}
