namespace SELBEVAN.Properties
{
    /// <summary>
    /// The program's images (Properties/Resources.resx), one property each.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("SELBEVAN.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        // images
        internal static System.Drawing.Bitmap picture_ext1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("picture_ext1", resourceCulture); } }
        internal static System.Drawing.Bitmap picture_alarm { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("picture_alarm", resourceCulture); } }
        internal static System.Drawing.Bitmap service_online { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("service_online", resourceCulture); } }
        internal static System.Drawing.Bitmap serbia_Flag_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("serbia_Flag_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap hrvatska_Flag_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("hrvatska_Flag_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap print { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print", resourceCulture); } }
        internal static System.Drawing.Bitmap selbevan_logo1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("selbevan_logo1", resourceCulture); } }
        internal static System.Drawing.Bitmap gps_online { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gps_online", resourceCulture); } }
        internal static System.Drawing.Bitmap siren_online { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("siren_online", resourceCulture); } }
        internal static System.Drawing.Bitmap rf_smart_online { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("rf_smart_online", resourceCulture); } }
        internal static System.Drawing.Bitmap siren { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("siren", resourceCulture); } }
        internal static System.Drawing.Bitmap rf_smart { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("rf_smart", resourceCulture); } }
        internal static System.Drawing.Bitmap gps { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gps", resourceCulture); } }
    }
}
