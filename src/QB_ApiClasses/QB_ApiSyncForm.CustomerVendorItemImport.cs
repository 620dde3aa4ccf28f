/*
 * Pulls customers, vendors and items from QB through the QBCls wrappers and mirrors them into the
 * company's QB_CustomerMaster, QB_VendorMaster and QB_ItemMaster rows. Each method follows the
 * same path: call LockActionUI(true, true), show progress, fetch remote records, load every stored
 * row for the company, match remote to stored by parsing the remote Id into an int QuickBookId,
 * collect new or changed entities in one EntityList, save them in one SaveEntitesSafely call,
 * report in a message box, then hide progress and call LockActionUI(false, false). GetCustomers
 * also uses the per-realm cache _qbCustomerDictionary, which holds raw remote customers so a later
 * pull can ask only for records updated after the newest cached time. Exceptions are logged and
 * swallowed, so progress is hidden and the UI unlocked after a failure as well.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using QBCls;
using QBCls.Models;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using Customer = QBCls.Models.Customer;
using Vendor = QBCls.Models.Vendor;
using Item = QBCls.Models.Item;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : XtraForm
    {
        /// <summary>
        /// Pulls QB customers incrementally and inserts or refreshes their mapping rows. When
        /// updateArBalance is true, it also copies each remote Balance onto a matching local
        /// customer's ARBalance. The filter asks for changes newer than the cached maximum. The
        /// merged list is built in _rawQbCustomers and written back to the cache only if no save
        /// failed.
        /// </summary>
        private void GetCustomers(bool updateArBalance = false)
        {
            LockActionUI(true, true);
            this.progressAction.Show();
            progressAction.Description = "Retrieving Customers";
            try
            {
                var ents = new EntityList<Entity>();
                var custFilter = new Customer()
                {
                    MetaData = new ModificationMetaData()
                };
                var qbCredentialVM = new QBCredentialViewModel(_qbCredential);
                List<Customer> cachedCustomers = new List<Customer>();
                // TryGetValue sets cachedCustomers to null when the realm has no entry, discarding
                // the list created above; the null-conditional calls that follow rely on this.
                // Example: cached LastUpdatedTime values 10:00 and 11:30 give a filter time of
                // 11:30, while a missing entry gives null.
                _qbCustomerDictionary.TryGetValue(_qbCredential.RealmId, out cachedCustomers);
                custFilter.MetaData.LastUpdatedTime = cachedCustomers?.Max(m => m.MetaData?.LastUpdatedTime);

                // The merge below replaces cached entries by Id rather than rebuilding the list,
                // so this result need not contain every customer, only new or changed ones.
                List<Customer> qbCustomers = QBCls.QBCustomer.GetCustomers(custFilter, qbCredentialVM);

                // ToList makes a separate copy, so edits to _rawQbCustomers leave the dictionary's
                // list untouched until the save outcome is known; with no cache entry the list
                // starts empty.
                _rawQbCustomers = cachedCustomers?.ToList() ?? new List<Customer>();
                var qbCustomerViewModels = new List<QB_CustomerMasterViewModel>();

                var storedCustomers = new EntityList<QB_CustomerMaster>();
                using (var svc = new QB_CustomerMasterService())
                {
                    // get all customers in DB;
                    var search = new QB_CustomerMasterSearchDTO(GlobalPM.Instance.CompanyCode);
                    // Loads every stored mapping row for the company once; the loop below then
                    // searches these in memory by QuickBookId instead of querying per customer.
                    storedCustomers = svc.SearchBy(GlobalPM.Instance.PersistenceManager, search, LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (var item in storedCustomers)
                    {
                        qbCustomerViewModels.Add(new QB_CustomerMasterViewModel(item));
                    }
                }

                var customers = new EntityList<RT2_5.Models.Customer>();
                // Local customers are fetched only for balance updates, using the non-blank
                // primary email addresses of the pulled customers; otherwise this list stays empty
                // and is never read.
                if (updateArBalance)
                {
                    // find customer via email
                    var emailList = qbCustomers.Where(w => !string.IsNullOrWhiteSpace(w.PrimaryEmailAddr?.Address))
                        .Select(s => s.PrimaryEmailAddr.Address).ToList();
                    using (var svc = new CustomerService())
                    {
                        customers = svc.GetByEmailList(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.CompanyCode,
                            emailList,
                            LoggingService.Instance,
                            GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.LoggingLevel);
                    }
                }

                // Runs once before the loop, which calls AutoMatchRtCustomer for new rows and for
                // stored rows that have no RtCustomerCode.
                LoadAutoMatchRtCustomerData(GlobalPM.Instance.PersistenceManager);

                foreach (var item in qbCustomers)
                {
                    // Update QB Cutomer mapping DB
                    {
                        // remove if in cache
                        var customerInCache = _rawQbCustomers.FirstOrDefault(w => w.Id.Equals(item.Id));
                        // Replaces any cached copy with the fresh one, so the merged list keeps
                        // one entry per Id with the newest data. Example: cached Ids 1, 2, 3 and
                        // pulled Ids 2, 4 give 1, 3, 2, 4.
                        if (customerInCache != null)
                        {
                            _rawQbCustomers.Remove(customerInCache);
                        }

                        _rawQbCustomers.Add(item);

                        int quickbookId;
                        // A non-numeric Id leaves quickbookId at 0, so any such customer matches a
                        // stored row with QuickBookId 0 or is created with 0.
                        int.TryParse(item.Id, out quickbookId);
                        var customerVM = qbCustomerViewModels.Find(x =>
                            x.QuickBookId == quickbookId);

                        // No stored row: builds a mapping entity from the remote fields, using
                        // empty strings where the phone, email or billing address objects are
                        // absent. AutoMatchRtCustomer then tries to link a local customer, and a
                        // result of 0 or less leaves RtCustomerCode unset.
                        if (customerVM == null)
                        {
                            // add
                            var mappingModel = QB_CustomerMaster.Create(GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode, quickbookId, LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);
                            int.TryParse(item.Id, out var qbId);
                            mappingModel.QuickBookId = qbId;
                            mappingModel.Title = item.Title;
                            mappingModel.GivenName = item.GivenName;
                            mappingModel.FamilyName = item.FamilyName;
                            mappingModel.Suffix = item.Suffix;
                            mappingModel.CompanyName = item.CompanyName;
                            mappingModel.DisplayName = item.DisplayName;
                            mappingModel.Mobile = item.Mobile != null ? item.Mobile.FreeFormNumber : string.Empty;
                            mappingModel.PrimaryPhone = item.PrimaryPhone != null ? item.PrimaryPhone.FreeFormNumber : string.Empty;
                            mappingModel.PrimaryEmailAddr =
                                item.PrimaryEmailAddr != null ? item.PrimaryEmailAddr.Address : string.Empty;
                            mappingModel.Line1 = item.BillAddr != null ? item.BillAddr.Line1 : string.Empty;
                            mappingModel.Line2 = item.BillAddr != null ? item.BillAddr.Line2 : string.Empty;
                            mappingModel.City = item.BillAddr != null ? item.BillAddr.City : string.Empty;
                            mappingModel.Country = item.BillAddr != null ? item.BillAddr.Country : string.Empty;
                            mappingModel.PostalCode = item.BillAddr != null ? item.BillAddr.PostalCode : string.Empty;
                            mappingModel.Balance = item.Balance;
                            mappingModel.Active = item.Active;
                            // Other holds the alternate phone number; the balance step below also
                            // uses it as a last-resort key compared with a local CustomerId.
                            mappingModel.Other = item.AlternatePhone?.FreeFormNumber ?? string.Empty;
                            var vm = new QBCustomerMappingViewModel(mappingModel);
                            vm.CustomerId = mappingModel.QuickBookId;
                            var customerId = AutoMatchRtCustomer(GlobalPM.Instance.PersistenceManager, vm);
                            if (customerId > 0)
                            {
                                mappingModel.RtCustomerCode = customerId;
                            }

                            // customerVM is reassigned so the balance step can read the new row's
                            // QuickBookId, DisplayName, email and Other just as it does for a
                            // stored row.
                            customerVM = new QB_CustomerMasterViewModel(mappingModel);
                            ents.Add(mappingModel);
                        }
                        else
                        {
                            // update
                            var dbModel =
                                storedCustomers.FirstOrDefault(f => f.QuickBookId.Equals(quickbookId));
                            // Existing row: only Other is refreshed, plus RtCustomerCode when it
                            // has no value and auto-matching finds one. Names, phones, address,
                            // Balance and Active keep their stored values, and the row is added
                            // even when nothing changed.
                            if (dbModel != null && !dbModel.IsNullEntity)
                            {
                                if (!dbModel.RtCustomerCode.HasValue)
                                {
                                    var vm = new QBCustomerMappingViewModel(dbModel);
                                    vm.CustomerId = dbModel.QuickBookId;
                                    var customerId = AutoMatchRtCustomer(GlobalPM.Instance.PersistenceManager, vm);
                                    if (customerId > 0)
                                    {
                                        dbModel.RtCustomerCode = customerId;
                                    }
                                }

                                dbModel.Other = item.AlternatePhone?.FreeFormNumber ?? string.Empty;
                                // Contains keeps one entity from being added twice when two pulled
                                // customers parse to the same QuickBookId, such as two non-numeric
                                // Ids that both become 0.
                                if (!ents.Contains(dbModel))
                                {
                                    ents.Add(dbModel);
                                }
                            }
                        }

                        // Tries four keys in order and keeps the first hit: WebId equal to
                        // QuickBookId, DisplayName equal to "FirstName LastName - CustomerId",
                        // CustomerId equal to the primary email, then CustomerId equal to Other.
                        // Example: FirstName A, LastName B, CustomerId C7 matches DisplayName "A B
                        // - C7".
                        if (updateArBalance)
                        {
                            // update CRM Balance

                            RT2_5.Models.Customer cust = null;

                            // first find customer by quickbookId
                            if ((cust == null || cust.IsNullEntity) && customerVM.QuickBookId > 0)
                            {
                                cust = customers.FirstOrDefault(f => f.WebId.Equals(customerVM.QuickBookId));
                            }

                            // find customer by name
                            if ((cust == null || cust.IsNullEntity) &&
                                !string.IsNullOrWhiteSpace(customerVM.DisplayName))
                            {
                                cust = customers.FirstOrDefault(f => customerVM.DisplayName.Equals(f.FirstName + " " +
                                                                                                   f.LastName + " - " +
                                                                                                   f.CustomerId));
                            }

                            //find customer by email
                            if ((cust == null || cust.IsNullEntity) && !string.IsNullOrWhiteSpace(customerVM.PrimaryEmailAddr))
                            {
                                cust = customers.FirstOrDefault(f => f.CustomerId.Equals(
                                    customerVM
                                        .PrimaryEmailAddr));
                            }

                            //find customer by other email
                            if ((cust == null || cust.IsNullEntity) && !string.IsNullOrWhiteSpace(customerVM.Other))
                            {
                                cust = customers.FirstOrDefault(f => f.CustomerId.Equals(customerVM
                                    .Other));
                            }

                            // The remote Balance overwrites ARBalance. If several pulled customers
                            // match the same local customer, it is added once and the last match's
                            // balance wins.
                            if (cust != null && !cust.IsNullEntity)
                            {
                                cust.ARBalance = item.Balance;
                                if (!ents.Contains(cust))
                                {
                                    ents.Add(cust);
                                }
                            }
                        }
                    }
                }

                // saveFailed stays false when nothing was staged, so the cache is still refreshed
                // with the merged list in that case.
                var saveFailed = false;

                if (ents.Count > 0)
                {
                    // One call saves mapping rows and updated local customers together; success
                    // needs a non-null result whose SaveResult is present and Ok.
                    var wrappedResult = GlobalPM.Instance.SaveEntitesSafely(ents, LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                    if (wrappedResult != null && wrappedResult.SaveResult != null && wrappedResult.SaveResult.Ok)
                    {
                        XtraMessageBox.Show("Customers Saved");
                    }
                    else
                    {
                        saveFailed = true;
                        XtraMessageBox.Show("Customers Could Not Be Saved");
                    }
                }
                else
                {
                    XtraMessageBox.Show("No New Customers to save.");
                }

                // update the cache
                if (!saveFailed)
                {
                    // The cache is keyed by RealmId, so each set of credentials keeps its own
                    // list, and each store is a fresh copy that later edits to _rawQbCustomers
                    // cannot change.
                    if (_qbCustomerDictionary.ContainsKey(_qbCredential.RealmId))
                    {
                        // Runs after the save, and only when it did not fail, so the next
                        // incremental pull fetches these customers again after a failed save.
                        _qbCustomerDictionary[_qbCredential.RealmId] = _rawQbCustomers.ToList();
                    }
                    else
                    {
                        _qbCustomerDictionary.Add(_qbCredential.RealmId, _rawQbCustomers.ToList());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the save or the cache update, is only logged;
                // no message box reports it and execution continues to the cleanup below.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            this.progressAction.Hide();
            LockActionUI(false, false);
        }

        /// <summary>
        /// Passes false, so the vendor tile lists the pulled vendors in a message box without
        /// writing anything to the database.
        /// </summary>
        private void tileGetVendors_ItemClick(object sender, TileItemEventArgs e)
        {
            GetVendors(false);
        }

        /// <summary>
        /// Pulls all vendors with an empty filter and no cache. When saveChanges is true it inserts
        /// QB_VendorMaster rows for unknown Ids and overwrites every mapped field on stored ones.
        /// When it is false it only builds a list of names and Ids for display.
        /// </summary>
        private void GetVendors(bool saveChanges = true)
        {
            LockActionUI(true, true);
            this.progressAction.Show();
            progressAction.Description = "Retrieving Vendors";
            try
            {
                var ents = new EntityList<Entity>();
                var vendorFilter = new Vendor();
                var qbCredentialVM = new QBCredentialViewModel(_qbCredential);

                List<Vendor> qbVendors = QBCls.QBVendor.GetVendors(vendorFilter, qbCredentialVM);

                // Stored vendors are loaded in both modes, though only the saving path reads them.
                var storedVendors = new EntityList<QB_VendorMaster>();
                var qbVendorViewModels = new List<QB_VendorMasterViewModel>();
                using (var svc = new QB_VendorMasterService())
                {
                    // get all vendors in DB;
                    var search = new QB_VendorMasterSearchDTO(GlobalPM.Instance.CompanyCode);
                    storedVendors = svc.SearchBy(GlobalPM.Instance.PersistenceManager, search, LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (var item in storedVendors)
                    {
                        qbVendorViewModels.Add(new QB_VendorMasterViewModel(item));
                    }
                }

                var message = "Pulled Vendors";

                foreach (var item in qbVendors)
                {
                    int quickbookId;
                    // A non-numeric Id parses to 0 and is matched or created under QuickBookId 0.
                    int.TryParse(item.Id, out quickbookId);
                    if (saveChanges)
                    {
                        var vendorVM = qbVendorViewModels.Find(x =>
                            x.QuickBookId == quickbookId);

                        // No stored row: creates one from the remote fields, using empty strings
                        // where phone, email or billing address objects are absent.
                        if (vendorVM == null)
                        {
                            var qbVendor = QB_VendorMaster.Create(GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode, quickbookId, LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);
                            qbVendor.Title = item.Title;
                            qbVendor.GivenName = item.GivenName;
                            qbVendor.FamilyName = item.FamilyName;
                            qbVendor.Suffix = item.Suffix;
                            qbVendor.CompanyName = item.CompanyName;
                            qbVendor.DisplayName = item.DisplayName;
                            qbVendor.Mobile = item.Mobile != null ? item.Mobile.FreeFormNumber : string.Empty;
                            qbVendor.PrimaryPhone = item.PrimaryPhone != null ? item.PrimaryPhone.FreeFormNumber : string.Empty;
                            qbVendor.PrimaryEmailAddr = item.PrimaryEmailAddr != null ? item.PrimaryEmailAddr.Address : string.Empty;
                            qbVendor.Line1 = item.BillAddr != null ? item.BillAddr.Line1 : string.Empty;
                            qbVendor.Line2 = item.BillAddr != null ? item.BillAddr.Line2 : string.Empty;
                            qbVendor.City = item.BillAddr != null ? item.BillAddr.City : string.Empty;
                            qbVendor.Country = item.BillAddr != null ? item.BillAddr.Country : string.Empty;
                            qbVendor.PostalCode = item.BillAddr != null ? item.BillAddr.PostalCode : string.Empty;
                            qbVendor.Active = item.Active;
                            ents.Add(qbVendor);
                        }
                        else
                        {
                            var dbVendor = storedVendors.FirstOrDefault(f => f.QuickBookId.Equals(quickbookId));
                            // Copies every mapped field, then adds the vendor only if its RowState
                            // is Modified after the assignments, so a stored vendor the
                            // assignments left unmodified is not sent to the save.
                            if (dbVendor != null && !dbVendor.IsNullEntity)
                            {
                                dbVendor.Title = item.Title;
                                dbVendor.GivenName = item.GivenName;
                                dbVendor.FamilyName = item.FamilyName;
                                dbVendor.Suffix = item.Suffix;
                                dbVendor.CompanyName = item.CompanyName;
                                dbVendor.DisplayName = item.DisplayName;
                                dbVendor.Mobile = item.Mobile != null ? item.Mobile.FreeFormNumber : string.Empty;
                                dbVendor.PrimaryPhone = item.PrimaryPhone != null ? item.PrimaryPhone.FreeFormNumber : string.Empty;
                                dbVendor.PrimaryEmailAddr =
                                    item.PrimaryEmailAddr != null ? item.PrimaryEmailAddr.Address : string.Empty;
                                dbVendor.Line1 = item.BillAddr != null ? item.BillAddr.Line1 : string.Empty;
                                dbVendor.Line2 = item.BillAddr != null ? item.BillAddr.Line2 : string.Empty;
                                dbVendor.City = item.BillAddr != null ? item.BillAddr.City : string.Empty;
                                dbVendor.Country = item.BillAddr != null ? item.BillAddr.Country : string.Empty;
                                dbVendor.PostalCode = item.BillAddr != null ? item.BillAddr.PostalCode : string.Empty;
                                dbVendor.Active = item.Active;
                                if (dbVendor.RowState == DataRowState.Modified)
                                {
                                    ents.Add(dbVendor);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Example: a vendor with Id 56 and DisplayName V1 appends the line "Name:
                        // V1, Id: 56" under the heading.
                        message += $"{Environment.NewLine}Name: {item.DisplayName}, Id: {item.Id}";
                    }
                }


                if (saveChanges)
                {
                    // In saving mode one call writes inserts and updates together; an empty list
                    // skips the save and reports that nothing new exists.
                    if (ents.Count > 0)
                    {
                        var wrappedResult = GlobalPM.Instance.SaveEntitesSafely(ents, LoggingService.Instance,
                            GlobalPM.Instance.LoggingLevel);
                        if (wrappedResult != null && wrappedResult.SaveResult != null && wrappedResult.SaveResult.Ok)
                        {
                            XtraMessageBox.Show("Vendors Saved");
                        }
                        else
                        {
                            XtraMessageBox.Show("Vendors Could Not Be Saved");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("No New Vendors to save.");
                    }
                }
                else
                {
                    // The list is shown even when no vendors were pulled, in which case only the
                    // "Pulled Vendors" heading appears.
                    XtraMessageBox.Show(message);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            this.progressAction.Hide();
            LockActionUI(false, false);
        }

        private void tileGetItems_ItemClick(object sender, TileItemEventArgs e)
        {
            GetItems();
        }

        /// <summary>
        /// Pulls all items and adds a QB_ItemMaster row holding Name, ItemType and Active for each
        /// remote item whose parsed Id has no stored row. Items already stored are only counted,
        /// not updated. A single message box reports the counts and the save outcome.
        /// </summary>
        void GetItems()
        {
            LockActionUI(true, true);
            this.progressAction.Show();
            progressAction.Description = "Retrieving Items";
            var message = $"Get Items Result:";
            try
            {
                var ents = new EntityList<Entity>();
                var itemFilter = new Item();
                var qbCredentialVM = new QBCredentialViewModel(_qbCredential);

                List<Item> qbItems = QBCls.QBItem.GetItem_All(itemFilter, qbCredentialVM);

                // The first result line gives the total pulled, which equals existing plus new
                // because each pulled item falls into exactly one of the two counts below.
                message +=
                    string.Format($"{Environment.NewLine}{qbItems.Count} Items Pulled From QuickBooks");

                var qbItemViewModels = new List<QB_ItemMasterViewModel>();
                using (var svc = new QB_ItemMasterService())
                {
                    // get all items in DB;
                    var search = new QB_ItemMasterSearchDTO(GlobalPM.Instance.CompanyCode);
                    var storedItems = svc.SearchBy(GlobalPM.Instance.PersistenceManager, search, LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (var item in storedItems)
                    {
                        qbItemViewModels.Add(new QB_ItemMasterViewModel(item));
                    }
                }

                var newItems = 0;
                var existingItems = 0;
                foreach (var item in qbItems)
                {
                    int quickbookId;
                    // A non-numeric Id parses to 0, so it counts as existing if a stored row has
                    // QuickBookId 0.
                    int.TryParse(item.Id, out quickbookId);

                    var itemVM = qbItemViewModels.Find(x =>
                        x.QuickBookId == quickbookId);

                    if (itemVM == null)
                    {
                        // Counted when the item is staged, so newItems reports staged items even
                        // if the save later fails.
                        newItems += 1;
                        var qbItem = QB_ItemMaster.Create(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.CompanyCode, quickbookId, LoggingService.Instance,
                            GlobalPM.Instance.LoggingLevel);
                        qbItem.Name = item.Name;
                        qbItem.ItemType = item.ItemType;
                        qbItem.Active = item.Active;
                        ents.Add(qbItem);
                    }
                    else
                    {
                        existingItems += 1;
                    }
                }

                // Example: 12 items pulled, 9 of them already stored, gives the lines "12 Items
                // Pulled From QuickBooks", "9 Items already in Realtime" and "3 Items added to
                // Realtime".
                message += string.Format(
                    $"{Environment.NewLine}{existingItems} Items already in Realtime");

                message += string.Format(
                    $"{Environment.NewLine}{newItems} Items added to Realtime");
                if (ents.Count > 0)
                {
                    var wrappedResult = GlobalPM.Instance.SaveEntitesSafely(ents, LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                    // A missing or not-Ok save result appends "No Changes To Save" instead of
                    // "Items Saved".
                    if (wrappedResult != null && wrappedResult.SaveResult != null && wrappedResult.SaveResult.Ok)
                    {
                        message += $"{Environment.NewLine}Items Saved";
                    }
                    else
                    {
                        message += $"{Environment.NewLine}No Changes To Save";
                    }
                }
                else
                {
                    message += $"{Environment.NewLine}No New Items to save.";
                }

                // The summary appears only when no exception occurred; an exception is logged and
                // nothing is displayed.
                XtraMessageBox.Show(message);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            this.progressAction.Hide();
            LockActionUI(false, false);
        }
    }
}
