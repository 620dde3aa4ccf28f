/*
 * Stored allotments are wrapped together with their department's description, which is looked up
 * from the code. New ones, whether blank or copied through CopyAsNew, carry IsNew so they can be
 * told apart from stored rows.
 */
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    // A department's share of one month of an open-to-buy plan: stored, or new until the plan is saved.
    public class OTBPSDeptAllotmentViewModel : BaseViewModel
    {
        public OTBPSDeptAllotmentViewModel()
        {
            IsNew = true;
        }
        public OTBPSDeptAllotmentViewModel(OTBPSDeptAllotment allotment)
        {
            Id = allotment.Id;
            DepartmentCode = allotment.DepartmentCode;
            BudgetAmount = allotment.BudgetAmount;
            PercentOfPlanShard = allotment.PercentOfPlanShard;
            // The lookup runs only when DepartmentCode parses as a long and the entity has a
            // persistence manager. For example, "12" queries code 12 from the data source, then
            // the cache, and takes the first match's description, with no match giving null. A
            // code like "A1", or no manager, leaves Department unset.
            if (long.TryParse(allotment.DepartmentCode, out var code) && allotment.PersistenceManager != null)
                Department = Utilities.EntityTools.Query<RT2_5.Models.Department>(allotment.PersistenceManager, QueryStrategy.DataSourceThenCache, ("DepartmentCode", (object)code)).FirstOrDefault()?.Description;
        }
        /// <summary>
        /// Uses the parameterless constructor, so the copy has IsNew true, no Id, and
        /// MarkedForDeletion not carried over.
        /// </summary>
        public static OTBPSDeptAllotmentViewModel CopyAsNew(OTBPSDeptAllotmentViewModel other) => new OTBPSDeptAllotmentViewModel
        {
            BudgetAmount = other.BudgetAmount,
            Department = other.Department,
            DepartmentCode = other.DepartmentCode,
            PercentOfPlanShard = other.PercentOfPlanShard
        };
        public decimal BudgetAmount { get => Get<decimal>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string DepartmentCode { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        public bool MarkedForDeletion { get => Get<bool>(); set => Set(value); }
        public decimal PercentOfPlanShard { get => Get<decimal>(); set => Set(value); }
    }
}
