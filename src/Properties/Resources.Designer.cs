namespace HeadOffice2_5.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new global::System.Resources.ResourceManager("HeadOffice2_5.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Drawing.Bitmap Add_Small => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Add_Small");

        internal static global::System.Drawing.Bitmap alarm => (global::System.Drawing.Bitmap)ResourceManager.GetObject("alarm");

        internal static global::System.Drawing.Bitmap alarm_white => (global::System.Drawing.Bitmap)ResourceManager.GetObject("alarm_white");

        internal static global::System.Drawing.Bitmap businessperson2 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("businessperson2");

        internal static global::System.Drawing.Bitmap DaldaRixwText => (global::System.Drawing.Bitmap)ResourceManager.GetObject("DaldaRixwText");

        internal static global::System.Drawing.Bitmap data_scroll => (global::System.Drawing.Bitmap)ResourceManager.GetObject("data_scroll");

        internal static global::System.Drawing.Bitmap document_gear_view => (global::System.Drawing.Bitmap)ResourceManager.GetObject("document_gear_view");

        internal static global::System.Drawing.Bitmap error_small => (global::System.Drawing.Bitmap)ResourceManager.GetObject("error_small");

        internal static global::System.Drawing.Bitmap eye => (global::System.Drawing.Bitmap)ResourceManager.GetObject("eye");

        internal static global::System.Drawing.Bitmap eye_blind => (global::System.Drawing.Bitmap)ResourceManager.GetObject("eye_blind");

        internal static global::System.Drawing.Icon Logo_Tray => (global::System.Drawing.Icon)ResourceManager.GetObject("Logo_Tray");

        internal static global::System.Drawing.Bitmap RealTimePOSwText => (global::System.Drawing.Bitmap)ResourceManager.GetObject("RealTimePOSwText");

        internal static global::System.Drawing.Bitmap shelf_full => (global::System.Drawing.Bitmap)ResourceManager.GetObject("shelf_full");

        internal static global::System.Drawing.Bitmap users => (global::System.Drawing.Bitmap)ResourceManager.GetObject("users");

        internal static global::System.Drawing.Bitmap window_close1 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("window_close1");
    }
}
