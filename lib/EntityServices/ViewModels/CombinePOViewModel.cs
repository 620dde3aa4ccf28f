using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CombinePOViewModel : BaseViewModel
    {
        // One purchase order of the merge list: its header from its first detail row, and all its detail rows.
        public CombinePOViewModel(viewCombinePOData first, List<viewCombinePOData> details)
        {
            POId = first.POId;
            POComment = first.POComment;
            POInternalNotes = first.POInternalNotes;
            Details = details;
        }
        public List<viewCombinePOData> Details { get => GetList<List<viewCombinePOData>>(); set => Set(value); }
        public string POComment { get => Get<string>(); set => Set(value); }
        public long POId { get => Get<long>(); set => Set(value); }
        public string POInternalNotes { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
    }
}
