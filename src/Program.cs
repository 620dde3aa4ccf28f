/*
 * Starts the desktop application as a single instance guarded by a named system mutex. Main first
 * makes sure the log folders exist. From 5am local time onward, and only for a network-deployed
 * install, it asks the deployment for an update and runs the update form instead of the main view
 * when one is found. Otherwise CheckAndRunApp takes the mutex without waiting, sets up skins, text
 * rendering, the disk space check and the UI culture, and runs the main view. Any exception
 * escaping startup is logged rather than shown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using EntityServices.Services;
using EntityServices.Utilities;
using RT_CoreUi.Forms;
using RT2_5.Models.PM.Forms;
using System;
using System.Data.SqlClient;
using System.Deployment.Application;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    internal static class Program
    {
        public delegate void ProductSelected(long productId);

        public delegate void ToggleUIVisibility(bool visible);


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            try
            {
                // Passing true requests ownership at creation, but the zero-timeout WaitOne in
                // CheckAndRunApp decides whether this process may run, so the same mutex is handed
                // down.
                using (var mutex = new Mutex(true, "HeadOffice2_5"))
                {
                    CreateDirectories();
                    var hasHandle = false;
                    try
                    {
                        var showMain = true;
                        // Hour is local time, so between midnight and 04:59 no update check
                        // happens and the main view starts directly.
                        if (DateTime.Now.Hour >= 5)
                        {
                            LoggingService.Instance.LogTrace("Startup", "It is after 5am, allowed to check for update", GlobalPM.Instance.LoggingLevel);
                            if (ApplicationDeployment.IsNetworkDeployed)
                            {
                                LoggingService.Instance.LogTrace("Startup", "Is network deployed, checking for update", GlobalPM.Instance.LoggingLevel);
                                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                                var updateAvailable = false;
                                // A failed check is logged and treated as no update, so startup
                                // goes on to the main view.
                                try
                                {
                                    updateAvailable = ad.CheckForUpdate();
                                }
                                catch (DeploymentException ex)
                                {
                                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                                }
                                if (updateAvailable)
                                {
                                    LoggingService.Instance.LogTrace("Startup", "Update found, starting update", GlobalPM.Instance.LoggingLevel);
                                    // Clearing this keeps the main view from running after the
                                    // update form closes.
                                    showMain = false;
                                    Application.EnableVisualStyles();
                                    Application.SetCompatibleTextRenderingDefault(false);
                                    Application.Run(new UpdateAppForm());
                                }
                            }
                            else
                            {
                                LoggingService.Instance.LogTrace("Startup", "Is not network deployed, cannot check for update", GlobalPM.Instance.LoggingLevel);
                            }
                        }

                        if (showMain)
                        {
                            CheckAndRunApp(mutex);
                        }
                        
                    }
                    catch (AbandonedMutexException)
                    {
                        // WaitOne throws this when a previous owner ended without releasing the
                        // mutex; the wait still succeeds, so this thread owns it and the flag
                        // makes the finally block release it.
                        hasHandle = true;
                        XtraMessageBox.Show(@"Another instance is already running!");
                        Application.Exit();
                    }
                    finally
                    {
                        // ReleaseMutex throws when called by a thread that does not own the mutex,
                        // so it runs only when ownership is known.
                        if (hasHandle)
                            mutex.ReleaseMutex();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the update form or the main view end here and are only logged, so
                // the process exits without a message.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Creates the Logs folder under the working directory and the folder named by the
        /// LogFilePath setting when either is missing.
        /// </summary>
        private static void CreateDirectories()
        {
            var logsDirectory = Path.Combine(Environment.CurrentDirectory, "Logs");
            if (!Directory.Exists(logsDirectory))
                FileUtilities.CreateDirectory(logsDirectory);
            var fileLogDirectory = Properties.Settings.Default.LogFilePath;
            if (!Directory.Exists(fileLogDirectory))
                FileUtilities.CreateDirectory(fileLogDirectory);
        }

        private static void CheckAndRunApp(Mutex mutex)
        {
            // A zero timeout tests the mutex without blocking. It returns false while another
            // process holds it, so a second copy shows the message and ends instead of opening
            // another main view.
            if (!mutex.WaitOne(TimeSpan.Zero, true))
            {
                XtraMessageBox.Show(@"Another instance is already running!");
                Application.Exit();
            }
            else
            {
                // Skins and text rendering defaults are set before the first form is created,
                // which SetCompatibleTextRenderingDefault requires.
                DevExpress.UserSkins.BonusSkins.Register();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                FileUtilities.CheckLowAvailableDriveSpace();
                var ci = System.Globalization.CultureInfo.CurrentCulture;
                // Any culture other than en-US, for example en-GB or de-DE, sets the flag to true.
                GlobalPM.Instance.UseNonEnglishLang = ci.Name != "en-US";
                System.Threading.Thread.CurrentThread.CurrentUICulture
                        = System.Globalization.CultureInfo.CreateSpecificCulture(ci.Name);
                Application.Run(new MainView());              
            }
        }
    }
}
