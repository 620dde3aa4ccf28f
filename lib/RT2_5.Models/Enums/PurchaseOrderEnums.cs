// Purchase order type and status ids as the merge screen names them: a head-office order, a closed order.
namespace RT2_5.Models
{
    public enum enumPOOrderType
    {
        HO = 1
    }

    public enum enumPOOrderStatus
    {
        CLOSED = 5
    }
}
