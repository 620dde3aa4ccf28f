/*
 * Holds a plan's id, name and total budget, copied from the entity into view-model properties read
 * and written through Get and Set.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.OpenToBuy.ViewModels
{
    /// <summary>
    /// One open-to-buy plan: its name and total budget.
    /// </summary>
    public class OpenToBuyPlanViewModel : BaseViewModel
    {
        /// <summary>
        /// The plan must not be null, since its fields are read at once.
        /// </summary>
        public OpenToBuyPlanViewModel(OpenToBuyPlan plan)
        {
            Id = plan.Id;
            PlanName = plan.PlanName;
            TotalBudget = plan.TotalBudget;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string PlanName { get => Get<string>(); set => Set(value); }
        public decimal TotalBudget { get => Get<decimal>(); set => Set(value); }
    }
}
