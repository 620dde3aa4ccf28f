/*
 * Wraps one defective-goods transfer so the current store can view and accept it. The constructor
 * copies the transfer's header fields and builds one item view model per transfer line.
 * AcceptTransfer loads this store's quantity rows for the products and creates and saves any
 * missing ones first. It then writes an audit record for each item, raises the defective quantity
 * and creates DefectiveItem records. Finally it marks the transfer received and saves everything
 * in one batch, returning true only when the save reports GetDatabaseValues.
 */
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class ReceiveDefectiveViewModel : BaseViewModel
    {
        #region fields

        private long _transferDefectiveId;
        private long _destinationInvGroupId;
        private long _originatingInvGroupId;
        private string _originatingInvGroupName;
        private ObservableCollection<DamagedOrDefectiveViewModel> _defectiveItems;
        private string _originatingInvGroupPhone;
        /// <summary>
        /// The transfer entity itself, kept so AcceptTransfer can stamp ReceivedBy and ReceivedOn
        /// on it and save it with the other entities.
        /// </summary>
        private TransferDefective _current;
        #endregion

        #region properties

        public long TransferDefectiveId
        {
            get =>  _transferDefectiveId;
            set
            {
                _transferDefectiveId = value;
                NotifyPropertyChanged("TransferDefectiveId");
            }
        }

        public long DestinationInvGroupId 
        { 
            get => _destinationInvGroupId; 
            set
            {
                _destinationInvGroupId = value;
                NotifyPropertyChanged("DestinationInvGroupId");
            }
        }
        public long OriginatingInvGroupId
        {
            get => _originatingInvGroupId; 
            set
            {
                _originatingInvGroupId = value;
                NotifyPropertyChanged("OriginatingInvGroupId");
            }
        }
        public string OriginatingInvGroupName
        {
            get => _originatingInvGroupName; 
            set
            {
                _originatingInvGroupName = value;
                NotifyPropertyChanged("OriginatingInvGroupName");
            }
        }
        public string OriginatingInvGroupPhone
        {
            get => _originatingInvGroupPhone; 
            set
            {
                _originatingInvGroupPhone = value;
                NotifyPropertyChanged("OriginatingInvGroupPhone");
            }
        }
        public ObservableCollection<DamagedOrDefectiveViewModel> DefectiveItems 
        { 
            get => _defectiveItems; 
            set
            {
                _defectiveItems = value;
                NotifyPropertyChanged("DefectiveItems");
            }
        }

        #endregion



        #region constructor
        public ReceiveDefectiveViewModel(TransferDefective transferDefective)
        {
            _current = transferDefective;

            // The source fields and the origin group's name and phone are read straight from
            // transferDefective and its OrigInvGroup, so both must be present when this runs.
            TransferDefectiveId = transferDefective.Id;
            DestinationInvGroupId = transferDefective.DestinationInvGroup;
            OriginatingInvGroupId = transferDefective.OriginatingInvGroup;
            OriginatingInvGroupName = transferDefective.OrigInvGroup.DisplayName;
            OriginatingInvGroupPhone = transferDefective.OrigInvGroup.Phone;

            DefectiveItems = new ObservableCollection<DamagedOrDefectiveViewModel>();
            // One child view model is added per transfer line, in the order the collection returns
            // them.
            foreach (TransferDefectiveItem defectiveitem in transferDefective?.TransferDefectiveItems?.ToList())
            {
                DefectiveItems.Add(new DamagedOrDefectiveViewModel(defectiveitem));
            }
        }
        #endregion

        #region internal methods

        /// <summary>
        /// Returns true only when the batch save succeeds. A failed save or any exception is logged
        /// and returns false, and nothing is rethrown.
        /// </summary>
        internal bool AcceptTransfer()
        {
            try
            {
                // Collects every changed or new entity so all of them reach the database in the
                // single SaveEntitesSafely call at the end.
                var entities = new EntityList<Entity>();


                // Accumulates one trace line per item, written with LogTrace after the loop.
                string message = "DefectiveItems:";
                // Distinct product ids, so one query fetches all quantity rows; items for products
                // 5, 5 and 7 give [5, 7].
                var productIds = DefectiveItems?.GroupBy(g => g.ProductId).Select(s => s.Key).ToList();
                
                EntityList<InvStoreQty> storeQtys = new EntityList<InvStoreQty>();
               
                using(InvStoreQtyService service = new InvStoreQtyService())
                {
                    // Reads with DataSourceThenCache for the logged-in store's InvGroupId, which
                    // is not necessarily DestinationInvGroupId.
                    storeQtys = service.GetByProductIdListStore(GlobalPM.Instance.PersistenceManager, productIds.ToList(), GlobalPM.Instance.InvGroupId, LoggingService.Instance, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                }

                Dictionary<long, InvStoreQty> products = new Dictionary<long, InvStoreQty>();
                List<InvStoreQty> qtys = new List<InvStoreQty>();

                foreach (var item in DefectiveItems)
                {
                   // Checks qtys first so a second item for the same product reuses the row
                   // already chosen or created instead of creating another.
                   var qty = qtys.FirstOrDefault(x => x.ProductId.Equals(item.ProductId)) ?? storeQtys.FirstOrDefault(x=>x.ProductId.Equals(item.ProductId) && x.InvGroupId.Equals(GlobalPM.Instance.InvGroupId));

                    // A missing or null-entity row is replaced by a new row for this store with
                    // zero quantities.
                    if(qty == null || qty.IsNullEntity)
                    {
                        qty = InvStoreQtyUtil.CreateStoreQuantity(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.InvGroupId, item.ProductId, item.SkuExtended, 0, 0, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    }

                    qtys.Add(qty);
                }

                // When at least one row was newly created, the whole qtys list is saved here,
                // before hold.Id is passed to the audit records below.
                if(qtys.Count(c=>c.RowState == System.Data.DataRowState.Added) > 0)
                    GlobalPM.Instance.PersistenceManager.SaveChanges(qtys);

                // Collapses the duplicate entries in qtys to one row per product; two items for
                // product 5 put the same row in qtys twice, and FirstOrDefault picks it.
                products = qtys.GroupBy(g => g.ProductId).ToDictionary(x => x.Key, y => y.FirstOrDefault());
                
                foreach (DamagedOrDefectiveViewModel item in DefectiveItems)
                {
                    message += $"{System.Environment.NewLine}ProductId: {item.ProductId}, InvStoreQtyId: {item.InvStoreQtyId}";
                    // The first loop added a row for every item, so each ProductId is found here.
                    products.TryGetValue(item.ProductId, out InvStoreQty hold);
                    var product = hold.Product;

                    InvStoreQtyAudit qtyaudit;

                    // UOM products use the decimal Quantity and UOMDefectiveQty; others use
                    // Quantity_int and DeffectiveQuantity. The audit receives the count before the
                    // increment: with 3 defective and 2 received, the audit gets 2 and 3 and the
                    // row becomes 5.
                    if (product.IsUOM)
                    {
                        qtyaudit = EntityTools.CreateUOMQuantityAuditRecord(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.InvGroupId, hold.Id, item.ProductId, GlobalPM.Instance.Workstation.WorkstationId, GlobalPM.Instance.Employee.EmployeeId, null, item.Quantity, hold.UOMDefectiveQty, true, (long)AdjustmentReason.Transfer, (long)InventoryItemPointOfOrigin.InventoryAdjustment,"Receive Defective Transfer", item.Cost, product!=null ? product.Price : 0.00M, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        hold.UOMDefectiveQty += item.Quantity;
                    }
                    else
                    {
                        qtyaudit = EntityTools.CreateQuantityAuditRecord(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.InvGroupId, hold.Id, item.ProductId, GlobalPM.Instance.Workstation.WorkstationId, GlobalPM.Instance.Employee.EmployeeId, null, item.Quantity_int, hold.DeffectiveQuantity, true, (long)AdjustmentReason.Transfer, (long)InventoryItemPointOfOrigin.InventoryAdjustment, "Receive Defective Transfer", item.Cost, product != null ? product.Price : 0.00M, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        hold.DeffectiveQuantity += item.Quantity_int;
                    }

                    // Items that share a product add the same row once per item, and that row
                    // accumulates all of their quantities.
                    entities.Add(hold);
                    entities.Add(qtyaudit);

                    // For UOM rows one DefectiveItem carries the whole quantity in UOMQty;
                    // otherwise one DefectiveItem is created per unit, so a Quantity of 3 yields
                    // three records. Null or null-entity results are skipped.
                    if (hold.IsUOM)
                    {
                        var defItem = DefectiveItem.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.Employee.EmployeeId,
                                                           GlobalPM.Instance.InvGroupId, item.ProductId, item.Comment, EntityServices.Services.LoggingService.Instance,
                                                           GlobalPM.Instance.ExCoreInfo);

                        if (defItem != null && !defItem.IsNullEntity)
                        {
                            defItem.UOMQty = item.Quantity;
                            entities.Add(defItem);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < item.Quantity; i++)
                        {
                            var defItem = DefectiveItem.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.Employee.EmployeeId,
                                                           GlobalPM.Instance.InvGroupId, item.ProductId, item.Comment, EntityServices.Services.LoggingService.Instance,
                                                           GlobalPM.Instance.ExCoreInfo);

                            if (defItem != null && !defItem.IsNullEntity)
                            {
                                entities.Add(defItem);
                            }
                        }
                    }
                }

                // The trace lists ProductId and InvStoreQtyId for every item.
                LoggingService.Instance.LogTrace(message, GlobalPM.Instance.LoggingLevel);


                // Stamps the receiving employee and the local time; the transfer is saved in the
                // same batch as the quantities and audits.
                _current.ReceivedBy = GlobalPM.Instance.Employee.EmployeeId;
                _current.ReceivedOn = DateTime.Now;
                

                entities.Add(_current);

                var saveResult = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // GetDatabaseValues is treated as success, and cached quantities are then cleared
                // so later reads reload the updated counts.
                if (saveResult.SaveResult != null && saveResult.SaveResult.SaveOperation.Equals(SaveOperation.GetDatabaseValues))
                {
                    GlobalPM.Instance.RemoveQuantitiesFromCache();

                    return true;
                }

                else if (saveResult.SaveResult != null && saveResult.SaveResult.Exception != null)
                {
                    // A save exception is logged, and the method falls through to return false.
                    LoggingService.Instance.LogException(saveResult.SaveResult.Exception, GlobalPM.Instance.LoggingLevel, GlobalPM.Instance.CompanyInfo.CompanyName, GlobalPM.Instance.Workstation.WorkstationName, GlobalPM.Instance.Employee.UserName, false, "", "", "", "");
                }

                // Also reached when SaveResult is null or when it reports neither success nor an
                // exception.
                return false;
            }
            catch(Exception e)
            {
                // Exceptions are logged without rethrowing, so callers only see false.
                EntityServices.Services.LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false);
            }

            return false;
        }
        #endregion
    }
}
