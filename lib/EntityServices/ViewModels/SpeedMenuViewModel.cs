/*
 * Builds a speed menu view model from a SpeedMenu entity, from flattened full-detail view rows, or
 * from another instance. The row constructor regroups the flat rows into pages and ordered tiles.
 * The copy constructor brings pages across or leaves them out.
 */
using System.Collections.Generic;
using System.Linq;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    // A speed menu with its pages and their tiles; a menu made here and not saved yet is new.
    public class SpeedMenuViewModel : BaseViewModel
    {
        public SpeedMenuViewModel()
        {
            IsNew = true;
        }
        /// <summary>
        /// Copies only menu-level fields. Pages stay empty, and IsNew is not set, unlike the
        /// parameterless form.
        /// </summary>
        public SpeedMenuViewModel(SpeedMenu speedMenu)
        {
            Cols = speedMenu.Cols;
            DisplayName = speedMenu.DisplayName;
            Id = speedMenu.Id;
            Inactive = speedMenu.Inactive;
            PageName = speedMenu.PageName;
            Rows = speedMenu.Rows;
        }
        // One menu's rows of the full-detail view: a row per tile, or per page or menu without tiles.
        public SpeedMenuViewModel(List<viewSpeedMenuPageItemFullDetail> rows)
        {
            // First throws on an empty list, so callers must pass at least one row. Menu fields
            // come from the first row only.
            var first = rows.First();
            Id = first.SpeedMenuId;
            DisplayName = first.DisplayName;
            Inactive = first.Inactive;
            // Rows without a page id are skipped. For example, page ids 5, 5, 7 give pages 5 and
            // 7, in order of first appearance.
            foreach (var page in rows.Where(r => r.SpeedMenuPageId.HasValue).GroupBy(r => r.SpeedMenuPageId.Value))
            {
                var vm = new SpeedMenuPageViewModel { Id = page.Key, PageName = page.First().PageName, IsNew = false };
                // Tiles are sorted by ItemIndex, so indexes 3, 1, 2 become tiles 1, 2, 3. A page
                // row without an item id adds no tile.
                foreach (var item in page.Where(r => r.SpeedMenuPageItemId.HasValue).OrderBy(r => r.ItemIndex))
                    vm.PageItems.Add(new SpeedMenuPageItemViewModel(item));
                Pages.Add(vm);
            }
        }
        public SpeedMenuViewModel(SpeedMenuViewModel other, bool withPages)
        {
            Cols = other.Cols;
            DisplayName = other.DisplayName;
            Id = other.Id;
            Inactive = other.Inactive;
            IsNew = other.IsNew;
            PageName = other.PageName;
            Rows = other.Rows;
            // AddRange shares the same page objects, so an edit to a page shows in both menus.
            if (withPages) Pages.AddRange(other.Pages);
        }
        public string Cols { get => Get<string>(); set => Set(value); }
        public string DisplayName { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        public string PageName { get => Get<string>(); set => Set(value); }
        public List<SpeedMenuPageViewModel> Pages { get => GetList<List<SpeedMenuPageViewModel>>(); set => Set(value); }
        public string Rows { get => Get<string>(); set => Set(value); }
    }
}
