/*
 * Adds two button handlers to the web orders form that bring web-store data into local entities.
 * Customer matching takes the distinct emails from the form's _orderList, loads existing customers
 * for those emails, and creates a customer for each email with no match. It then writes each
 * customer's code onto the matching row in _orderEntities and saves all of these in one batch.
 * Manufacturer import sends a WSI request through _provider, matches the returned items to the
 * company's stored manufacturers by GUID, and inserts or updates them before saving. Both handlers
 * log exceptions to LoggingService instead of showing them to the user.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraWizard;
using EntityServices;
using EntityServices.Services;
using EntityServices.ViewModels;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using EntityServices.WSI;

namespace HeadOffice2_5.Web.ASPDNSF_Forms
{
    public partial class ASPDNSF_OrdersForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Does nothing unless the user confirms. Customers and order rows go into one save list,
        /// so they are saved together or not at all.
        /// </summary>
        private void btnMatchCustomers_Click(object sender, EventArgs e)
        {
            try 
            {
                string text = "This will scan through the current Web Orders and ensure that customers from the orders are properly mapped to Customers that can referenced elsewhere in the program. Continue?";
                if (DevExpress.XtraEditors.XtraMessageBox.Show(text, "Continue", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    EntityList<IdeaBlade.Persistence.Entity> saveList = new EntityList<IdeaBlade.Persistence.Entity>();

                    EntityList<Customer> cusList = new EntityList<Customer>();
                    // Distinct lets one lookup fetch every customer the loaded orders can refer
                    // to, however many orders share an email.
                    List<string> emailList = _orderList.Select(x => x.Email).Distinct().ToList();

                    using (CustomerService cusSvc = new CustomerService())
                    {
                        cusList = cusSvc.GetByEmailList(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, emailList, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    }

                    foreach (ASPDNSF_OrderViewModel order in _orderList)
                    {
                        string email = order.Email;

                        // String == is ordinal and case-sensitive, so emails that differ only in
                        // case do not match here. Find returns the first customer with the email
                        // if several share it.
                        Customer cus = cusList.Find(x => x.Email == email);

                        if (cus == null || cus.IsNullEntity)
                        {
                            //create

                            cus = Customer.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, order.FirstName, order.LastName);
                            // The new customer takes the company's current inventory group, and
                            // the web order's numeric CustomerId is stored as text.
                            cus.InvGroupIdCreate = GlobalPM.Instance.InvGroupId;
                            cus.CustomerId = order.CustomerId.ToString();
                            cus.Email = email;
                            cus.Phone = order.Phone;
                            saveList.Add(cus);
                            // Adding the new customer to cusList means a later order with the same
                            // email finds it instead of creating another. For example, three
                            // orders from one new email give one created customer and three order
                            // rows that point to it.
                            cusList.Add(cus);

                        }
                        else
                        {
                            // Only the matched-customer branch copies the code onto the view
                            // model. The entity row below is updated in both branches.
                            order.CustomerCode = cus.CustomerCode;
                        }

                        // Orders are paired with their persisted rows by Id. An order with no row
                        // gets no code stored, but its customer is still created.
                        var thisOrder = _orderEntities.Find(x => x.Id == order.Id);

                        if (thisOrder != null && !thisOrder.IsNullEntity)
                        {
                            thisOrder.CustomerCode = cus?.CustomerCode;
                            // Rows are queued whether or not the assignment changed them, so the
                            // count check below cannot decide alone whether a save is needed.
                            saveList.Add(thisOrder);
                        }
                    }

                    // Saves only when at least one queued entity is Added or Modified. If every
                    // row is unchanged, the user sees "No Changes To Save".
                    if (saveList.Count > 0 && saveList.Count(x => x.RowState == System.Data.DataRowState.Added || x.RowState == System.Data.DataRowState.Modified) > 0)
                    {
                        SaveResultWrapper sr = GlobalPM.Instance.SaveEntitesSafely(saveList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        // A save counts as successful only when the result is Ok and some
                        // operation was actually performed.
                        if (sr != null && sr.SaveResult != null && sr.SaveResult.Ok && sr.SaveResult.SaveOperation != SaveOperation.None)
                        {
                            saveList.Clear();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Problem Saving Updated Customers.");
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No Changes To Save.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged. The user sees no message.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        private void btnGetManufacturers_Click(object sender, EventArgs e)
        {
            try
            {
                List<AspDotNetStorefrontImportResultGetManufacturer> manufacturers = new List<AspDotNetStorefrontImportResultGetManufacturer>();

                string command = WsiXmlBuilder.BuildGetManufacturers();
                WsiProcessor wsiProc = new WsiProcessor();

                // When the response is null or has no Get entries, the list stays empty and
                // nothing is saved or reported.
                var result = wsiProc.SendRequest(command, _provider, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (result != null && result.Get != null && result.Get.Length > 0)
                {
                    foreach (var resultGet in result.Get)
                    {
                        manufacturers.AddRange(resultGet.Manufacturer);
                    }
                }

                EntityList<ASPDNSF_Manufacturer> allManufacturersEnt = new EntityList<ASPDNSF_Manufacturer>();

                using (ASPDNSF_ManufacturerService asmSvc = new ASPDNSF_ManufacturerService())
                {
                    // Loads every stored manufacturer for the current company, so matching is done
                    // in memory and not with one query per item.
                    RdbQuery mfQuery = new RdbQuery(typeof(ASPDNSF_Manufacturer));
                    mfQuery.AddClause(ASPDNSF_Manufacturer.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    allManufacturersEnt = asmSvc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, mfQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                EntityList<IdeaBlade.Persistence.Entity> mfList = new EntityList<IdeaBlade.Persistence.Entity>();

                foreach (AspDotNetStorefrontImportResultGetManufacturer wsiItem in manufacturers)
                {
                    // The WSI GUID is the match key. A GUID not yet stored becomes a new entity,
                    // and a stored one is overwritten with the fields from the web store.
                    var existingMF = allManufacturersEnt.Find(x => x.ManufacturerGUID == wsiItem.ManufacturerGUID);

                    if (existingMF == null)
                    {
                        //Insert

                        ASPDNSF_Manufacturer asmNew = ASPDNSF_Manufacturer.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        asmNew.Name = wsiItem.Name;
                        asmNew.ManufacturerGUID = wsiItem.ManufacturerGUID;
                        asmNew.ManufacturerID = wsiItem.ManufacturerID;
                        asmNew.SEName = wsiItem.SEName;

                        mfList.Add(asmNew);
                    }
                    else
                    {
                        var asm = allManufacturersEnt.Find(x => x.ManufacturerGUID == wsiItem.ManufacturerGUID);

                        // Null-entity placeholders are skipped, so only real rows are updated.
                        if (asm != null && !asm.IsNullEntity)
                        {
                            //Update

                            asm.Name = wsiItem.Name;
                            asm.ManufacturerGUID = wsiItem.ManufacturerGUID;
                            asm.ManufacturerID = wsiItem.ManufacturerID;
                            asm.SEName = wsiItem.SEName;

                            mfList.Add(asm);
                        }
                    }
                }

                // Every matched manufacturer is queued, even when its fields are unchanged, so a
                // non-empty response always triggers a save attempt.
                if (mfList.Count > 0)
                {
                    SaveResultWrapper sr = GlobalPM.Instance.SaveEntitesSafely(mfList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    // Uses the same success test as the customer save: Ok with a real save
                    // operation.
                    if (sr != null && sr.SaveResult != null && sr.SaveResult.Ok && sr.SaveResult.SaveOperation != SaveOperation.None)
                    {
                        mfList.Clear();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Problem Saving New Shipping Methods.");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Releases the designer's components container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
