// The start-up window shown while a newer published version of the program is downloaded; the program restarts on it when done.
using System;
using System.ComponentModel;
using System.Deployment.Application;
using System.Windows.Forms;

namespace RT2_5.Models.PM.Forms
{
    public class UpdateAppForm : Form
    {
        readonly Label _status = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = "Downloading the new version..." };
        readonly ProgressBar _progress = new ProgressBar { Dock = DockStyle.Top, Height = 24 };

        public UpdateAppForm()
        {
            Text = "Updating";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // With no control box, the window can't be closed while the download runs; Completed
            // turns it back on only when the update fails.
            ControlBox = false;
            ClientSize = new System.Drawing.Size(420, 80);
            // Both controls dock to the top, and WinForms docks the last-added control first, so
            // the status label sits above the progress bar; swapping these two lines swaps their
            // places.
            Controls.Add(_progress);
            Controls.Add(_status);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // This runs in OnShown so the window is on screen before the download starts. A copy
            // that was not installed through ClickOnce has nothing to update, so the window just
            // closes.
            if (!ApplicationDeployment.IsNetworkDeployed)
            {
                Close();
                return;
            }
            var deployment = ApplicationDeployment.CurrentDeployment;
            deployment.UpdateProgressChanged += (s, a) => _progress.Value = a.ProgressPercentage;
            deployment.UpdateCompleted += Completed;
            deployment.UpdateAsync();
        }

        void Completed(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                _status.Text = "The update failed: " + e.Error.Message;
                ControlBox = true;
                return;
            }
            Application.Restart();
        }
    }
}
