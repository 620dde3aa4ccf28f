/*
 * Fills a fixed-size dialog once, in the constructor, from the values the caller passes. It shows
 * the title in the caption and the top label, along with the assembly version, the deployed
 * version and the log file path.
 */
using DevExpress.XtraEditors;
using RT2_5.Models.Unmapped;
using System.Deployment.Application;
using System.Drawing;
using System.Reflection;

namespace HeadOffice2_5
{
    // The program's name, version, deployment and log folder.
    public partial class AboutForm : XtraForm
    {
        public AboutForm(string title, Assembly assembly, ApplicationDeployment currentDeployment, bool isNetworkDeployed, Icon icon, string LogFilePath, ExCoreInfo exCoreInfo)
        {
            InitializeComponent();
            Text = $"About {title}";
            IconOptions.Icon = icon;
            lblTitle.Text = title;
            lblVersion.Text = $"Version {assembly.GetName().Version}";
            // CurrentVersion is read only when the run is network deployed and a deployment object
            // was given; otherwise a fixed text is shown.
            lblDeployment.Text = isNetworkDeployed && currentDeployment != null
                ? $"Deployed version {currentDeployment.CurrentVersion}"
                : "Not network deployed";
            lblLogFilePath.Text = $"Log files: {LogFilePath}";
        }
    }
}
