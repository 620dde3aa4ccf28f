// RT_CoreUi's text message to send: to whom, what, and for which customer, employee and workstation (as its audit records them).
using RT2_5.Models.Unmapped;

namespace RT_CoreUi.ViewModels
{
    public class SmsSendInfoViewModel
    {
        public SmsSendInfoViewModel(string toPhone, string textBody, long customerCode, ExCoreInfo info)
        {
            ToPhone = toPhone;
            TextBody = textBody;
            CustomerCode = customerCode.ToString();
            EmployeeId = info?.Employee?.EmployeeId ?? 0;
            WorkstationId = info?.Workstation?.WorkstationId ?? 0;
        }

        public string ToPhone { get; set; }
        public string TextBody { get; set; }
        public string CustomerCode { get; }
        public long EmployeeId { get; }
        public long WorkstationId { get; }
        public long TransactionId { get; set; }
        public long WorkOrderId { get; set; }
    }
}
