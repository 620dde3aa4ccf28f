// Stand-in for System.Deployment.Application (ClickOnce), written from its callers: a program started here is never a
// ClickOnce deployment, so IsNetworkDeployed is false and CurrentDeployment throws, as the real API does outside one.
using System;
using System.ComponentModel;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        ApplicationDeployment() { }

        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment =>
            throw new InvalidDeploymentException("Application identity is not set: the program was not deployed by ClickOnce.");

        public Version CurrentVersion { get; }
        public Uri UpdateLocation { get; }
        public string UpdatedApplicationFullName { get; }
        public event DeploymentProgressChangedEventHandler UpdateProgressChanged;
        public event AsyncCompletedEventHandler UpdateCompleted;
        /// <summary>
        /// Always false here, with no server asked; the real CheckForUpdate checks the deployment
        /// server for a newer version.
        /// </summary>
        public bool CheckForUpdate() => false;
        public UpdateCheckInfo CheckForDetailedUpdate() => new UpdateCheckInfo();
        /// <summary>
        /// Raises UpdateCompleted at once on the calling thread, with no error and nothing
        /// downloaded, where the real UpdateAsync downloads in the background and raises it when
        /// done.
        /// </summary>
        public void UpdateAsync() => UpdateCompleted?.Invoke(this, new AsyncCompletedEventArgs(null, false, null));
        public void UpdateAsyncCancel() { }
    }

    public class UpdateCheckInfo
    {
        public bool UpdateAvailable { get; }
        public Version AvailableVersion { get; }
    }

    public delegate void DeploymentProgressChangedEventHandler(object sender, DeploymentProgressChangedEventArgs e);

    public class DeploymentProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public DeploymentProgressChangedEventArgs(int progressPercentage, object userState) : base(progressPercentage, userState) { }
        public long BytesCompleted { get; }
        public long BytesTotal { get; }
    }

    public class DeploymentException : SystemException
    {
        public DeploymentException(string message) : base(message) { }
    }

    public class InvalidDeploymentException : DeploymentException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }

    public class DeploymentDownloadException : DeploymentException
    {
        public DeploymentDownloadException(string message) : base(message) { }
    }

    public class TrustNotGrantedException : DeploymentException
    {
        public TrustNotGrantedException(string message) : base(message) { }
    }
}
