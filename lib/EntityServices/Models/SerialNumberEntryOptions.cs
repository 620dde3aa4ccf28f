using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Models
{
    public class SerialNumberEntryOptions
    {
        public SerialNumberEntryOptions()
        {
        }
        public SerialNumberEntryOptions(System.Drawing.Icon icon)
        {
            Icon = icon;
        }
        public bool PromptToEnter { get; set; }
        public bool AllowSkipEntry { get; set; }
        public System.Drawing.Icon Icon { get; set; }
    }
}
