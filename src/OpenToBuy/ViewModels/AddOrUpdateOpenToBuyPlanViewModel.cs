/*
 * Copies the name and budget from the given plan, then reloads the stored plan by id. It builds a
 * shard view model for each stored shard and fills each one with its department allotments from a
 * separate query. With no plan given, the id stays 0, IsNew is true and the shard list stays
 * empty.
 */
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.OpenToBuy.ViewModels
{
    /// <summary>
    /// The plan being added or edited: its name, budget and monthly shards with their department
    /// allotments, read from the stored plan when one is given.
    /// </summary>
    public class AddOrUpdateOpenToBuyPlanViewModel : BaseViewModel
    {
        private readonly long _planId;

        public AddOrUpdateOpenToBuyPlanViewModel(OpenToBuyPlanViewModel plan)
        {
            if (plan == null) return;
            _planId = plan.Id;
            PlanName = plan.PlanName;
            TotalBudget = plan.TotalBudget;
            var entity = GetPlan();
            // A missing plan, either null or the null entity, leaves the shards empty while the
            // name and budget keep their copied values.
            if (entity == null || entity.IsNullEntity) return;
            // Shards are listed by year, then month.
            foreach (var shard in entity.OpenToBuyPlanShards.OrderBy(s => s.Year).ThenBy(s => s.Month))
            {
                var vm = new OpenToBuyPlanShardViewModel(shard.Year, shard.Month)
                {
                    Id = shard.Id,
                    IsNew = false,
                    PlannedSales = shard.PlannedSales,
                    PlannedMarkdowns = shard.PlannedMarkdowns,
                    PlannedBegInv = shard.PlannedBegInv,
                    PlannedEndInv = shard.PlannedEndInv,
                    OTBDollars = shard.OTBDollars
                };
                // One allotment query runs per shard, matched on the shard's id.
                RdbQuery aq = new RdbQuery(typeof(OTBPSDeptAllotment));
                aq.AddClause(OTBPSDeptAllotmentDataRow.OpenToBuyPlanShardIdEntityColumn, EntityQueryOp.EQ, shard.Id);
                vm.DepartmentAllotments.AddRange(GlobalPM.Instance.PersistenceManager.GetEntities<OTBPSDeptAllotment>(aq, GlobalPM.Instance.GetQueryStrategy())
                    .Select(a => new OTBPSDeptAllotmentViewModel(a)));
                OpenToBuyPlanShards.Add(vm);
            }
        }

        /// <summary>
        /// A plan is new only when no plan was passed in or the passed plan's Id was 0.
        /// </summary>
        public bool IsNew => _planId == 0;
        public string PlanName { get => Get<string>(); set => Set(value); }
        public decimal TotalBudget { get => Get<decimal>(); set => Set(value); }
        public List<OpenToBuyPlanShardViewModel> OpenToBuyPlanShards { get; } = new List<OpenToBuyPlanShardViewModel>();

        public OpenToBuyPlan GetPlan()
        {
            RdbQuery q = new RdbQuery(typeof(OpenToBuyPlan));
            q.AddClause(OpenToBuyPlanDataRow.IdEntityColumn, EntityQueryOp.EQ, _planId);
            // Returns null when no plan has that id, and the constructor also checks IsNullEntity.
            return GlobalPM.Instance.PersistenceManager.GetEntities<OpenToBuyPlan>(q, GlobalPM.Instance.GetQueryStrategy()).FirstOrDefault();
        }
    }
}
