using DevExpress.XtraEditors;
using EntityServices.Utilities;
using RT2_5.Models;

namespace HeadOffice2_5.Web.Octopus_Forms
{
    /// <summary>
    /// One web order as it was pulled from the store: its number, the store it is assigned to and
    /// its line items.
    /// </summary>
    public partial class OctopusViewWebOrder : XtraForm
    {
        public OctopusViewWebOrder(OctopusOrder order)
        {
            InitializeComponent();
            Text = $"Web Order {order.OrderNumber}";
            lblOrder.Text = $"Order {order.OrderNumber}" + (order.ClosedAt.HasValue ? $", closed {order.ClosedAt:g}" : string.Empty) +
                            (order.AssignedInvGroupId.HasValue ? $", assigned to store {order.AssignedInvGroupId}" : string.Empty);
            bsLineItems.DataSource = EntityTools.GetOctopusOrderLineItemsByOrderId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), order.Id);
        }
    }
}
