namespace HeadOffice2_5.QB_ApiClasses.HelperClass {

    /// <summary>
    /// Class used for safely referencing browser list items.
    /// </summary>
    public class QBBrowserConstants {

        /// <summary>
        /// Placeholder for the empty choice; check for it before treating a value as a browser.
        /// </summary>
        public const string NO_SELECTION = "--Select--";
        public const string CHROME = "Chrome";
        public const string MOZILA = "Mozila";
        public const string FIREFOX = "Firefox";
    }
}
