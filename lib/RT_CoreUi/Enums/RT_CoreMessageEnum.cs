// RT_CoreUi's messages from a list control to the screen that holds it.
namespace RT_CoreUi.Enums
{
    public enum RT_CoreMessageEnum { StartSave, StopSave, EndSave, BeginInvoke, WorkStarted, WorkCompleted, EditingExport, Cancel }
}
