#region using
using System.Windows.Forms;
using IdeaBlade.Persistence;
using RT2_5.Models;
using EntityServices.Services;
using RT_CoreUi.ViewModels;
using RT_CoreUi.Forms;
using RT_CoreUi.Utilities;

#endregion

namespace HeadOffice2_5.Utilities {
    /// <summary>
    /// Each method passes the GlobalPM and LoggingService singletons to the shared SmsUtility and
    /// prompt, so they must be set up before any call.
    /// </summary>
    public static class SmsUtility_HO {
        /// <summary>
        /// Checks if sms settings are configured for the current company
        /// </summary>
        /// <returns>True if Sms system is configured</returns>
        public static bool CheckIsConfigured()
        {
            return SmsUtility.CheckIsConfigured(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
        }

        /// <summary>
        /// Prompt the sales person to send a message to the customer
        /// </summary>
        /// <param name="smsInfo">The message details.</param>
        public static void SendMessage_Prompt(SmsSendInfoViewModel smsInfo)
        {
            // The dialog is disposed when this block exits. The audit is built and saved only when
            // it returns OK, so a cancelled prompt leaves no audit record.
            using (SmsSendMessagePrompt dlg = new SmsSendMessagePrompt(GlobalPM.Instance.PersistenceManager, smsInfo, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo))
            {                
                dlg.SetLogo(Properties.Resources.Logo_Tray);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // save the message audit
                    SmsTextAudit textAudit = SendMessage_Base(smsInfo);
                    // The save call takes a list, so the single audit entity is wrapped in one.
                    EntityList<Entity> entList = new EntityList<Entity>();
                    entList.Add(textAudit);
                    GlobalPM.Instance.SaveEntitesSafely(entList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }
            }
        }

        /// <summary>
        /// Send a message matching the passed criteria
        /// </summary>
        public static SmsTextAudit SendMessage_Base(SmsSendInfoViewModel smsInfo)
        {
            // Creates the audit entity only; nothing is saved here. Callers must save the result
            // themselves, as SendMessage_Prompt does.
            SmsTextAudit textAudit = SmsTextAudit.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        
            textAudit.EmployeeId = smsInfo.EmployeeId;
            textAudit.CustomerCode = smsInfo.CustomerCode;
            textAudit.WorkstationId = smsInfo.WorkstationId;
            textAudit.TransactionId = smsInfo.TransactionId;
            textAudit.WorkOrderId = smsInfo.WorkOrderId;
            textAudit.TextBody = smsInfo.TextBody;
            textAudit.ToPhone = smsInfo.ToPhone;
            return textAudit;
        }

        /// <summary>
        /// Test the sending of a message to this phone number / customer
        /// </summary>
        /// <param name="toPhone">The phone number.</param>
        public static void SendMessage_Test(string toPhone, long customerCode)
        {
            string message = "This is a test message sent through Twilio";
            SmsSendInfoViewModel smsInfo = new SmsSendInfoViewModel(toPhone, message, customerCode, GlobalPM.Instance.ExCoreInfo);
            SendMessage_Prompt(smsInfo);
        }

        /// <summary>
        /// Send sales order ready for pickup
        /// </summary>
        /// <param name="toPhone">The phone number.</param>
        public static void SendMessage_SalesOrderReadyForPickup(string toPhone, long customerCode)
        {
            // The *order* and *store* markers are left in the text as given; this method supplies
            // no order or store values for them.
            SmsSendInfoViewModel smsInfo = new SmsSendInfoViewModel(toPhone, "Your order(*order*) is ready for pickup at *store*", customerCode, GlobalPM.Instance.ExCoreInfo);
            SendMessage_Prompt(smsInfo);
        }
    }
}
