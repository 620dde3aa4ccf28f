/*
 * Finds the existing customer row matching an incoming item by its customer id, then email, then
 * first and last name, and last by the row whose CustomerId is new Guid().ToString(). The ref
 * result gets whatever row was found; the returned flag says whether to use it.
 */
#region Using Directives

using System;
using RT2_5.Models;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence.Rdb;
using HeadOffice2_5.Services;

#endregion

namespace HeadOffice2_5.Technician
{
    public partial class TechniciansToolkit : DevExpress.XtraEditors.XtraForm
    {
        #region Helper Methods

        /// <summary>
        /// item is dynamic, so its Customer* members are bound at runtime; a null item returns
        /// false and leaves result untouched.
        /// </summary>
        private bool _UpSertRelated<T>(IViewService _service,
             dynamic item, ref T result) where T : viewCustomerLite
        {
            bool _result = false;

            if (item != null)
            {
                // The using block disposes the caller's service once the search ends, so the
                // caller must not reuse it.
                using (_service)
                {
                    var relatedResults = _service.SearchBy(spm.PrimaryPm, basePm.LogManager, getQueryStrategy());

                    if (relatedResults != null)
                    {
                        // The three selectors run only for a real id; a null id or the
                        // "*MISSING-ID*" marker goes straight to the fallback below.
                        if (item.CustomerId != null && item.CustomerId != "*MISSING-ID*")
                        {
                            //SELECTOR 1 - by Id
                            result = relatedResults.FirstOrDefault<viewCustomerLite>(w => w.CustomerId == item.CustomerId) as T;

                            if (result != null)
                            {
                                _result = true;
                            }
                            else
                            {
                                //SELECTOR 2 - by email
                                result = relatedResults.FirstOrDefault<viewCustomerLite>(f => !string.IsNullOrEmpty(f.Email) && f.Email == item.CustomerEmail) as T;

                                // Rows with an empty Email never match, so a blank item email
                                // cannot select one.
                                if (result != null)
                                {
                                    _result = true;
                                }
                                else
                                {
                                    //SELECTOR 3 - by first name and last name
                                    result = relatedResults.FirstOrDefault<viewCustomerLite>(f => f.FirstName == item.CustomerFirstName && f.LastName == item.CustomerLastName) as T;

                                    if (result != null)
                                    {
                                        _result = true;
                                    }
                                }
                            }
                        }

                        if (result == null)
                        {
                            result = relatedResults.FirstOrDefault<viewCustomerLite>(w => w.CustomerId == new Guid().ToString()) as T;

                            if (result != null)
                            {
                                // Only the "*MISSING-ID*" marker accepts the fallback row; for any
                                // other id, result keeps that row while false is returned.
                                if (item.CustomerId == "*MISSING-ID*")
                                {
                                    _result = true;
                                }
                            }
                        }
                    }
                }
            }

            return _result;
        }
        #endregion
    }
}
