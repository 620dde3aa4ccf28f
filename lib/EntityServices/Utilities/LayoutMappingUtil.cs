using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;

namespace EntityServices.Utilities
{
    // Brings a restored layout in line with the grid that shows it: a field or column that names no member of the data
    // (a layout saved for another version of the report), or a cost field where costs are hidden, is taken out of view;
    // the SKU fields sort in natural order when the company asks for it.
    public class LayoutMappingUtil
    {
        readonly PivotGridControl _pivot;
        readonly bool _hideCostFields;

        public LayoutMappingUtil(PivotGridControl pivot, bool hideCostFields)
        {
            _pivot = pivot;
            _hideCostFields = hideCostFields;
        }

        public LayoutMappingUtil(ColumnView view)
        {
        }

        public void SetAllPivotGridFields(PivotGridControl pivot, bool checkFields = true, bool showAll = false, bool naturalSkuSort = false)
        {
            foreach (PivotGridField field in pivot.Fields)
            {
                if (showAll) field.Visible = true;
                if (checkFields) CheckPivotGridField(field);
                field.SortMode = naturalSkuSort && IsSku(field.FieldName) ? PivotSortMode.Custom : PivotSortMode.Default;
            }
        }

        public void SetPivotGridToDefaultData(PivotGridControl pivot, bool naturalSkuSort)
        {
            foreach (PivotGridField field in pivot.Fields)
                if (IsSku(field.FieldName)) field.SortMode = naturalSkuSort ? PivotSortMode.Custom : PivotSortMode.Default;
        }

        public void CheckPivotGridField(PivotGridField field)
        {
            if (_hideCostFields && (field.FieldName ?? string.Empty).IndexOf("Cost", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                field.Visible = false;
                return;
            }
            var column = (field.DataBinding as DataSourceColumnBinding)?.ColumnName ?? field.FieldName;
            var members = Members(_pivot?.DataSource);
            if (members != null && !string.IsNullOrEmpty(column) && members.Find(column, true) == null) field.Visible = false;
        }

        public void CheckAllGridColumns(ColumnView view)
        {
            var members = Members(view.GridControl?.DataSource);
            if (members == null) return;
            foreach (var column in view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>())
                if (column.UnboundType == DevExpress.Data.UnboundColumnType.Bound && !string.IsNullOrEmpty(column.FieldName) && members.Find(column.FieldName, true) == null)
                    column.Visible = false;
        }

        // The members of the data's rows; null when the data is not known yet.
        static PropertyDescriptorCollection Members(object dataSource)
        {
            if (dataSource == null) return null;
            var members = ListBindingHelper.GetListItemProperties(dataSource);
            return members.Count == 0 ? null : members;
        }

        static bool IsSku(string fieldName) => fieldName == "Sku" || fieldName == "SkuExtended";
    }
}
