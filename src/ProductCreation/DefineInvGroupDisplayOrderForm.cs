/*
 * Lets the user set the order and visibility of up to ten inventory group columns kept in a
 * settings entity. A background worker loads every group and the settings. It lists the groups
 * already assigned to Col1 to Col10 at their slot numbers and then appends the rest, and its
 * completed handler binds that list to the grid, sorted by Order. Dragging rows reorders the bound
 * list, and when the drag ends ReassignIndex renumbers _invGroups from the grid's row order and
 * rebinds it. Save walks _invGroups in Order, writes each group id and Selected flag into the
 * matching slot, and saves only if the settings changed.
 */
namespace HeadOffice2_5.ProductCreation
{
    using DevExpress.Utils;
    using DevExpress.Utils.Layout;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using EntityServices.Services;
    using EntityServices.Utilities;
    using IdeaBlade.Persistence;
    using IdeaBlade.Util;
    using RT2_5.Models;
    using RT2_5.Models.Unmapped;
    using RT2_5.Models.Utilities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ViewModels;

    public partial class DefineInvGroupDisplayOrderForm : XtraForm
    {
        #region Private Fields
        /// <summary>
        /// Entries are kept in column slot order; an entry's Order, then its position here, decides
        /// which ColN it is saved to.
        /// </summary>
        private List<InvGroupDisplayOrderViewModel> _invGroups;

        /// <summary>
        /// Every inventory group loaded by the worker. During the load, a group's position here
        /// decides which ColN setting is checked at that step and its fallback Order. At save time
        /// it maps a row's StoreName back to an InvGroupId.
        /// </summary>
        private EntityList<InvGroup> _invGroupEntities;

        /// <summary>
        /// Settings entity holding ten pairs of ColNInvGroupId and ShowColN. The load reads these
        /// pairs to seed the list, and the save writes them and checks the entity's RowState.
        /// </summary>
        private BELRELIOSettings _bpsSettings;

        #endregion Private Fields

        public DefineInvGroupDisplayOrderForm()
        {
            // Must run before the worker starts, because the DoWork and RunWorkerCompleted
            // handlers are wired up in InitializeComponent.
            InitializeComponent();

            // Created before the worker starts, because DoWork adds entries to this list.
            _invGroups = new List<InvGroupDisplayOrderViewModel>();

            // Loading runs off the UI thread. The grid stays empty until RunWorkerCompleted binds
            // the result.
            bgwLoadInvGroups.RunWorkerAsync();
        }

        private void dragDropEvents1_DragOver(object sender, DevExpress.Utils.DragDrop.DragOverEventArgs e)
        {
            // Turns the generic drag arguments into grid-specific ones so the grid can work out
            // where the dragged rows would land.
            DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs args = DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            // Copies the grid's insert type, indicator and action onto the generic arguments, and
            // marks them handled so the grid's own values are used unchanged.
            e.InsertType = args.InsertType;
            e.InsertIndicatorLocation = args.InsertIndicatorLocation;
            e.Action = args.Action;
            Cursor.Current = args.Cursor;
            args.Handled = true;
        }// dragDropEvents1_DragOver()

        private void dragDropEvents1_DragDrop(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            try
            {
                GridView view = e.Target as GridView;
                GridView source = e.Source as GridView;
                // Only drops within the same grid are reordered. A drop with no action, or one
                // from another view, leaves the list untouched.
                if (e.Action == DevExpress.Utils.DragDrop.DragDropActions.None || view != source) return;

                // This is the list that RebuildDataTable bound, not _invGroups. It is reordered in
                // place, and _invGroups catches up only in ReassignIndex when the drag ends.
                List<InvGroupDisplayOrderViewModel> dataList = bsInvGroupOrder.DataSource as List<InvGroupDisplayOrderViewModel>;

                // Hit-tests the current mouse position to find the row under the drop point.
                Point pt = view.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = view.CalcHitInfo(pt);

                // The dragged rows arrive as grid row handles. Each one is converted to its data
                // source index before the model objects are taken from dataList.
                int[] indexes = e.GetData<int[]>();
                int rowhandle = info.RowHandle;
                // The data source index of the row under the cursor. It is the anchor that the
                // Before and After cases insert around.
                int sourceIndex = view.GetDataSourceRowIndex(rowhandle);
                List<InvGroupDisplayOrderViewModel> rows = new List<InvGroupDisplayOrderViewModel>();

                foreach (var item in indexes)
                {
                    int sourceRow = source.GetDataSourceRowIndex(item);
                    var r = dataList[sourceRow];
                    rows.Add(r);
                }

                int index;

                switch (e.InsertType)
                {
                    // Before case. With [A, B, C, D], dragging B (1) before D (3) gives index 2,
                    // because 3 > 1. Removing B gives [A, C, D], and inserting at 2 gives [A, C,
                    // B, D].
                    case DevExpress.Utils.DragDrop.InsertType.Before:

                        // When the target lies below the dragged rows, one is taken off. Removing
                        // those rows shifts the target up by one place.
                        index = sourceIndex > indexes[indexes.Length - 1] ? sourceIndex - 1 : sourceIndex;

                        // Runs backwards and inserts each row at the same index, so the dragged
                        // rows keep their relative order.
                        for (int i = rows.Count - 1; i >= 0; i--)
                        {
                            var row = rows[i];
                            dataList.Remove(row);
                            dataList.Insert(index, row);
                        }
                        break;

                    // After case. With [A, B, C, D], dragging C (2) after A (0) gives index 1,
                    // because 0 < 2. Removing C gives [A, B, D], and inserting at 1 gives [A, C,
                    // B, D].
                    case DevExpress.Utils.DragDrop.InsertType.After:

                        index = sourceIndex < indexes[0] ? sourceIndex + 1 : sourceIndex;

                        for (int i = 0; i < rows.Count; i++)
                        {
                            var row = rows[i];
                            dataList.Remove(row);
                            dataList.Insert(index, row);
                        }

                        break;

                    // Any other insert type moves nothing. Index -1 is then passed on to the focus
                    // step below.
                    default:

                        index = -1;
                        break;
                }

                // The list was changed in place, so the binding source is told to reread it and
                // the grid redraws in the new order.
                bsInvGroupOrder.ResetBindings(false);
                // Focuses and selects the row at the insert index so the moved row stays
                // highlighted.
                int insertedIndex = view.GetRowHandle(index);
                view.FocusedRowHandle = insertedIndex;
                view.SelectRow(view.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                // A failed drop is logged and not shown. The list keeps whatever moves were made
                // before the failure.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
           
        }// dragDropEvents1_DragDrop()

        /// <summary>
        /// Reads rows by row handle 0 to DataRowCount - 1, so the result follows the order the view
        /// shows, after any sorting or filtering. It is empty when the view has no data rows.
        /// </summary>
        public static List<T> GetFilteredData<T>(ColumnView view)
        {
            var list = new List<T>();
            for (int i = 0; i < view.DataRowCount; i++)
                list.Add((T)view.GetRow(i));
            return list;
        }

        #region Private Methods

        private void ReassignIndex()
        {
            try
            {
                // Commits any pending cell edit, such as a checkbox, so the rows read below carry
                // the value the user just entered.
                gvOrder.PostEditor();
                GridView source = gvOrder;
                if (source == null) return;

                // The grid's row order after the drop is the new display order. Row positions here
                // become the Order values.
                var gridRows = GetFilteredData<InvGroupDisplayOrderViewModel>(gvOrder);
                List<OrderableInvGroup> orderableGroups = new List<OrderableInvGroup>();

                // Numbers rows from 1 in grid order. Only StoreName is read from these
                // intermediate objects afterwards.
                int n = 1;
                foreach (var row in gridRows)
                {
                    orderableGroups.Add(new OrderableInvGroup
                    {
                        StoreName = row.StoreName,
                        Order = n++
                    });
                }

                // _invGroups is rebuilt from scratch. It ends with exactly one entry per grid row,
                // and Save reads only this list.
                _invGroups.Clear();
                for (int i = 0; i < orderableGroups.Count; i++)
                {
                    // Every rebuilt entry keeps the Selected value of its row. Order becomes the
                    // row position, 1 to n.
                    _invGroups.Add(new InvGroupDisplayOrderViewModel(orderableGroups[i].StoreName, i + 1, gridRows[i].Selected));
                }

                // Rebinds the grid to a fresh sorted copy of _invGroups, so the list the next drag
                // changes is this new copy.
                RebuildDataTable();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void RebuildDataTable()
        {
            // OrderBy is a stable sort. Entries with the same Order keep their order in
            // _invGroups, which puts the slot-assigned groups from the load ahead of later ones.
            var itms = _invGroups.OrderBy(i => i.Order)?.ToList();
            bsInvGroupOrder.DataSource = itms;

            // Makes the grid pull the rows again from the newly assigned data source.
            gvOrder.RefreshData();
        }
        #endregion Private Methods

        #region Backgrond Worker Events

        private void bgwLoadInvGroups_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Replaces any earlier entity list with the full set of inventory groups.
                _invGroupEntities = new EntityList<InvGroup>();
                _invGroupEntities.ReplaceRange(EntityTools.GetAllInvGroups(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.ExCoreInfo, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance)?.ToList());
                
                // Read after the groups load. Every case below dereferences it without a null
                // check.
                _bpsSettings = EntityTools.GetBELRELIOSettings(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                int groupCount = _invGroupEntities.Count();


                // Slot N is only checked at step N - 1, so a ColN setting is considered only when
                // at least N groups exist. With three groups, Col4 to Col10 are never read.
                for (int i = 0; i < groupCount; i++)
                {
                    var ig = _invGroupEntities[i];

                    InvGroup slotGroup = null;

                    // Each case looks up the group whose id is stored in that column slot. It adds
                    // the group with the slot number as Order and the slot's Show flag as
                    // Selected.
                    switch (i)
                    {
                        case 0:
                            // Null ids and ids of zero or below mean the slot is unassigned, so
                            // nothing is added for it.
                            if (_bpsSettings.Col1InvGroupId != null && _bpsSettings.Col1InvGroupId > 0)
                            {
                                slotGroup = _invGroupEntities.FirstOrDefault(y => y.InvGroupId.Equals(_bpsSettings.Col1InvGroupId));
                                // Lookup misses and null entities are skipped, so an id that no
                                // longer matches a group leaves the slot empty.
                                if (slotGroup != null && !slotGroup.IsNullEntity)
                                {
                                    // Stops the same group from being listed twice when two slots
                                    // hold the same id. The break below leaves the switch, not the
                                    // loop.
                                    var alreadyListed = _invGroups.FirstOrDefault(r => r.StoreName.Equals(slotGroup.DisplayName));
                                    if (alreadyListed != null)
                                    {
                                        break;
                                    }
                                    _invGroups.Add(new InvGroupDisplayOrderViewModel(slotGroup.DisplayName, 1, _bpsSettings.ShowCol1));
                                }

                            }
                            break;
                        case 1:
                            if (_bpsSettings.Col2InvGroupId != null && _bpsSettings.Col2InvGroupId > 0)
                            {
                                slotGroup = _invGroupEntities.FirstOrDefault(y => y.InvGroupId.Equals(_bpsSettings.Col2InvGroupId));

                                if (slotGroup != null && !slotGroup.IsNullEntity)
                                {
                                    var alreadyListed = _invGroups.FirstOrDefault(r => r.StoreName.Equals(slotGroup.DisplayName));
                                    if (alreadyListed != null)
                                    {
                                        break;
                                    }
                                    _invGroups.Add(new InvGroupDisplayOrderViewModel(slotGroup.DisplayName, 2, _bpsSettings.ShowCol2));
                                }
                            }
                            break;
                        case 2:
                            if (_bpsSettings.Col3InvGroupId != null && _bpsSettings.Col3InvGroupId > 0)
                            {
                                slotGroup = _invGroupEntities.FirstOrDefault(y => y.InvGroupId.Equals(_bpsSettings.Col3InvGroupId));

                                if (slotGroup != null && !slotGroup.IsNullEntity)
                                {
                                    var alreadyListed = _invGroups.FirstOrDefault(r => r.StoreName.Equals(slotGroup.DisplayName));
                                    if (alreadyListed != null)
                                    {
                                        break;
                                    }
                                    _invGroups.Add(new InvGroupDisplayOrderViewModel(slotGroup.DisplayName, 3, _bpsSettings.ShowCol3));
                                }
                            }
                            break;
                        case 3:
                            if (_bpsSettings.Col4InvGroupId != null && _bpsSettings.Col4InvGroupId > 0)
                            {
                                slotGroup = _invGroupEntities.FirstOrDefault(y => y.InvGroupId.Equals(_bpsSettings.Col4InvGroupId));

                                if (slotGroup != null && !slotGroup.IsNullEntity)
                                {
                                    var alreadyListed = _invGroups.FirstOrDefault(r => r.StoreName.Equals(slotGroup.DisplayName));
                                    if (alreadyListed != null)
                                    {
                                        break;
                                    }
                                    _invGroups.Add(new InvGroupDisplayOrderViewModel(slotGroup.DisplayName, 4, _bpsSettings.ShowCol4));
                                }
                            }
                            break;
                        case 4:
                            if (_bpsSettings.Col5InvGroupId != null && _bpsSettings.Col5InvGroupId > 0)
                            {
                                slotGroup = _invGroupEntities.FirstOrDefault(y => y.InvGroupId.Equals(_bpsSettings.Col5InvGroupId));

                                if (slotGroup != null && !slotGroup.IsNullEntity)
                                {
                                    var alreadyListed = _invGroups.FirstOrDefault(r => r.StoreName.Equals(slotGroup.DisplayName));
                                    if (alreadyListed != null)
                                    {
                                        break;
                                    }
                                    _invGroups.Add(new InvGroupDisplayOrderViewModel(slotGroup.DisplayName, 5, _bpsSettings.ShowCol5));
                                }
                            }
                            break;
                        case 5:
                            if (_bpsSettings.Col6InvGroupId != null && _bpsSettings.Col6InvGroupId > 0)
                            {
                                slotGroup = _invGroupEntities.FirstOrDefault(y => y.InvGroupId.Equals(_bpsSettings.Col6InvGroupId));

                                if (slotGroup != null && !slotGroup.IsNullEntity)
                                {
                                    var alreadyListed = _invGroups.FirstOrDefault(r => r.StoreName.Equals(slotGroup.DisplayName));
                                    if (alreadyListed != null)
                                    {
                                        break;
                                    }
                                    _invGroups.Add(new InvGroupDisplayOrderViewModel(slotGroup.DisplayName, 6, _bpsSettings.ShowCol6));
                                }
                            }
                            break;
                        case 6:
                            if (_bpsSettings.Col7InvGroupId != null && _bpsSettings.Col7InvGroupId > 0)
                            {
                                slotGroup = _invGroupEntities.FirstOrDefault(y => y.InvGroupId.Equals(_bpsSettings.Col7InvGroupId));

                                if (slotGroup != null && !slotGroup.IsNullEntity)
                                {
                                    var alreadyListed = _invGroups.FirstOrDefault(r => r.StoreName.Equals(slotGroup.DisplayName));
                                    if (alreadyListed != null)
                                    {
                                        break;
                                    }
                                    _invGroups.Add(new InvGroupDisplayOrderViewModel(slotGroup.DisplayName, 7, _bpsSettings.ShowCol7));
                                }
                            }
                            break;
                        case 7:
                            if (_bpsSettings.Col8InvGroupId != null && _bpsSettings.Col8InvGroupId > 0)
                            {
                                slotGroup = _invGroupEntities.FirstOrDefault(y => y.InvGroupId.Equals(_bpsSettings.Col8InvGroupId));

                                if (slotGroup != null && !slotGroup.IsNullEntity)
                                {
                                    var alreadyListed = _invGroups.FirstOrDefault(r => r.StoreName.Equals(slotGroup.DisplayName));
                                    if (alreadyListed != null)
                                    {
                                        break;
                                    }
                                    _invGroups.Add(new InvGroupDisplayOrderViewModel(slotGroup.DisplayName, 8, _bpsSettings.ShowCol8));
                                }
                            }
                            break;
                        case 8:
                            if (_bpsSettings.Col9InvGroupId != null && _bpsSettings.Col9InvGroupId > 0)
                            {
                                slotGroup = _invGroupEntities.FirstOrDefault(y => y.InvGroupId.Equals(_bpsSettings.Col9InvGroupId));

                                if (slotGroup != null && !slotGroup.IsNullEntity)
                                {
                                    var alreadyListed = _invGroups.FirstOrDefault(r => r.StoreName.Equals(slotGroup.DisplayName));
                                    if (alreadyListed != null)
                                    {
                                        break;
                                    }
                                    _invGroups.Add(new InvGroupDisplayOrderViewModel(slotGroup.DisplayName, 9, _bpsSettings.ShowCol9));
                                }
                            }
                        break;
                        case 9:
                            if (_bpsSettings.Col10InvGroupId != null && _bpsSettings.Col10InvGroupId > 0)
                            {
                                slotGroup = _invGroupEntities.FirstOrDefault(y => y.InvGroupId.Equals(_bpsSettings.Col10InvGroupId));

                                if (slotGroup != null && !slotGroup.IsNullEntity)
                                {
                                    var alreadyListed = _invGroups.FirstOrDefault(r => r.StoreName.Equals(slotGroup.DisplayName));
                                    if (alreadyListed != null)
                                    {
                                        break;
                                    }
                                    _invGroups.Add(new InvGroupDisplayOrderViewModel(slotGroup.DisplayName, 10, _bpsSettings.ShowCol10));
                                }
                            }
                            break;
                        // Steps after the tenth group check no slot. Those groups are added only
                        // by the fill pass below.
                        default:
                            break;
                    }
                }

                // Fills in groups that no slot names. Each one gets Order i + 1 from its position
                // in _invGroupEntities and Selected true, so its Order can match a slot-assigned
                // entry's Order.
                if (_invGroups.Count() < _invGroupEntities.Count())
                {
                    for (int i = 0; i < _invGroupEntities.Count(); i++)
                    {
                        var ig = _invGroupEntities[i];

                        // Matches by display name, so a group already placed through a slot is not
                        // added a second time.
                        var alreadyListed = _invGroups.FirstOrDefault(o => BoolCompare.IsEqual(o.StoreName, ig.DisplayName));
                        if (alreadyListed == null)
                        {
                            _invGroups.Add(new InvGroupDisplayOrderViewModel(ig.DisplayName, (i + 1), true));
                        }
                    }
                }
                    
            }
            catch (Exception ex)
            {
                // Errors are logged only. RunWorkerCompleted still binds whatever entries were
                // collected before the failure.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            

        }//bgwLoadInvGroups_DoWork()

        private void bgwLoadInvGroups_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork finishes, on the thread that started the worker, so the grid can
            // be bound safely there.
            RebuildDataTable();
        }//bgwLoadInvGroups_RunWorkerCompleted()

        #endregion Backgrond Worker Events

        #region Button Events
        /// <summary>
        /// Closes the dialog without writing anything to the settings.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) => DialogResult = DialogResult.Cancel;

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Covers every entry, but only indexes 0 to 9 map to a slot. Entries past the
                // tenth fall to the default case and are not saved.
                for (int i = 0; i < _invGroups.Count(); i++)
                {
                    // Sorts again on each pass and takes the i-th entry. Position i in Order
                    // sequence decides the ColN slot.
                    var row = _invGroups.OrderBy(g => g.Order).ElementAt(i);

                    // Finds the entity by display name to get its id. Two groups with the same
                    // display name resolve to the first match.
                    var invgrp = _invGroupEntities?.FirstOrDefault(o => BoolCompare.IsEqual(o.DisplayName, row.StoreName));

                    // The column slot comes from each entry's position when sorted by Order, as the
                    // grid shows it. Only the first ten entries are written; any further groups get
                    // no slot. With groups [A, B, C] and Col1 set to C, the load gives [C, A, B],
                    // and that order is saved back as Col1 = C, Col2 = A, Col3 = B.
                    switch (i)
                    {
                        case 0: //Col1
                            _bpsSettings.ShowCol1 = row.Selected;
                            _bpsSettings.Col1InvGroupId = invgrp.InvGroupId;
                            break;
                        case 1://Col2
                            _bpsSettings.ShowCol2 = row.Selected;
                            _bpsSettings.Col2InvGroupId = invgrp.InvGroupId;
                            break;
                        case 2://Col3
                            _bpsSettings.ShowCol3 = row.Selected;
                            _bpsSettings.Col3InvGroupId = invgrp.InvGroupId;
                            break;
                        case 3://Col4
                            _bpsSettings.ShowCol4 = row.Selected;
                            _bpsSettings.Col4InvGroupId = invgrp.InvGroupId;
                            break;
                        case 4://Col5
                            _bpsSettings.ShowCol5 = row.Selected;
                            _bpsSettings.Col5InvGroupId = invgrp.InvGroupId;
                            break;
                        case 5://Col6
                            _bpsSettings.ShowCol6 = row.Selected;
                            _bpsSettings.Col6InvGroupId = invgrp.InvGroupId;
                            break;
                        case 6://Col7
                            _bpsSettings.ShowCol7 = row.Selected;
                            _bpsSettings.Col7InvGroupId = invgrp.InvGroupId;
                            break;
                        case 7://Col8
                            _bpsSettings.ShowCol8 = row.Selected;
                            _bpsSettings.Col8InvGroupId = invgrp.InvGroupId;
                            break;
                        case 8://Col9
                            _bpsSettings.ShowCol9 = row.Selected;
                            _bpsSettings.Col9InvGroupId = invgrp.InvGroupId;
                            break;
                        case 9://Col10
                            _bpsSettings.ShowCol10 = row.Selected;
                            _bpsSettings.Col10InvGroupId = invgrp.InvGroupId;
                            break;
                        default:
                            break;
                    }
                }

                // SaveChanges is called only when the assignments above changed the settings
                // entity. If nothing changed, the dialog closes without a save.
                if (_bpsSettings.RowState == DataRowState.Modified)
                {
                    GlobalPM.Instance.SaveChanges();
                }

                // Closing with OK lets the caller know the order was saved or left unchanged.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Save errors are logged and shown to the user. DialogResult is not set, so the
                // form stays open.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
                XtraMessageBox.Show(ex.Message);
            }
        }//btnSave_Click()
        #endregion Button Event

        private void refreshOrder_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after the drop handler has reordered the bound list. It renumbers _invGroups so a
        /// later Save sees the new order.
        /// </summary>
        private void dragDropEvents1_EndDragDrop(object sender, DevExpress.Utils.DragDrop.EndDragDropEventArgs e)
        {
            ReassignIndex();
        }

        /// <summary>
        /// Only writes to the console and changes no form state.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("Check Changed");
        }
    }
}
