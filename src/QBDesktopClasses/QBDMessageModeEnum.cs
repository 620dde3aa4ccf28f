namespace HeadOffice2_5.QBDesktopClasses
{
    /// <summary>
    /// Specifies the result message mode of a <see cref="QBDSyncDialog"/> instance.
    /// </summary>
    public enum QBDMessageModeEnum
    {
        /// <summary>
        /// All messages were performed successfully but falls short 
        /// of finalizing the sync process.
        /// </summary>
        Normal,

        /// <summary>
        /// All messages were performed successfully and the sync process 
        /// was completed. e.g. A que count of '0'.
        /// </summary>
        Done,

        /// <summary>
        /// A message was not performed successfully.
        /// </summary>
        Error
    }
}
