// RT_CoreUi's workstation settings: a workstation's name, logging level, head-office access and printer layout, for its store.
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Unmapped;

namespace RT_CoreUi.Forms
{
    /// <summary>
    /// Edits one workstation's name, logging level, head-office flag and printer layout, with the
    /// store's display name in the title. Each editor is filled from the entity when the form is
    /// built. Apply copies the trimmed values back onto the same entity and hands it to the base
    /// form. A blank name stops Apply with a message before anything is changed.
    /// </summary>
    public class WorkstationSettings : EntityEditForm
    {
        readonly Workstation workstation;
        readonly TextEdit name, printerLayout, loggingLevel;
        readonly CheckEdit allowHeadOffice;

        public WorkstationSettings(PersistenceManager pm, InvGroup invGroup, Workstation workstation, LoggingService loggingService, QueryStrategy queryStrategy, ExCoreInfo exCoreInfo)
            : base($"Workstation Settings - {invGroup?.DisplayName}", pm, loggingService, exCoreInfo)
        {
            this.workstation = workstation;
            Size = new System.Drawing.Size(420, 230);
            name = Field("Name", workstation.WorkstationName);
            loggingLevel = Field("Logging level", workstation.LoggingLevel);
            // AllowHeadOffice is compared with true, so a null value shows as unticked. Saving
            // then stores false.
            allowHeadOffice = Field("Head office", new CheckEdit { Text = "Allowed", Checked = workstation.AllowHeadOffice == true });
            printerLayout = Field("Printer layout", workstation.PrinterLayout);
        }

        protected override Entity Apply()
        {
            // Returning null here, before any assignment, leaves every field of the workstation as
            // it was.
            if (name.Text.Trim().Length == 0) { XtraMessageBox.Show("A workstation needs a name."); return null; }
            workstation.WorkstationName = name.Text.Trim();
            workstation.LoggingLevel = loggingLevel.Text.Trim();
            workstation.AllowHeadOffice = allowHeadOffice.Checked;
            workstation.PrinterLayout = printerLayout.Text.Trim();
            // The entity passed in is the one changed and returned. No copy is made.
            return workstation;
        }
    }
}
