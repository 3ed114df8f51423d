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
        internal static System.Drawing.Bitmap pozadie1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pozadie1", resourceCulture); } }
        internal static System.Drawing.Bitmap picture_ext1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("picture_ext1", resourceCulture); } }
        internal static System.Drawing.Bitmap picture_alarm { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("picture_alarm", resourceCulture); } }
        internal static System.Drawing.Bitmap car_unlock { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("car_unlock", resourceCulture); } }
        internal static System.Drawing.Bitmap car_lock { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("car_lock", resourceCulture); } }
        internal static System.Drawing.Bitmap car_ignition { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("car_ignition", resourceCulture); } }
        internal static System.Drawing.Bitmap car_door { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("car_door", resourceCulture); } }
        internal static System.Drawing.Bitmap write { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("write", resourceCulture); } }
        internal static System.Drawing.Bitmap service_online { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("service_online", resourceCulture); } }
        internal static System.Drawing.Bitmap serbia_Flag_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("serbia_Flag_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap selbevan_logo3 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("selbevan_logo3", resourceCulture); } }
        internal static System.Drawing.Bitmap selbevan_logo1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("selbevan_logo1", resourceCulture); } }
        internal static System.Drawing.Bitmap gps_online { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gps_online", resourceCulture); } }
        internal static System.Drawing.Bitmap siren_online { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("siren_online", resourceCulture); } }
        internal static System.Drawing.Bitmap save { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save", resourceCulture); } }
        internal static System.Drawing.Bitmap rfid_online { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("rfid_online", resourceCulture); } }
        internal static System.Drawing.Bitmap rfid { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("rfid", resourceCulture); } }
        internal static System.Drawing.Bitmap rf_smart_online { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("rf_smart_online", resourceCulture); } }
        internal static System.Drawing.Bitmap siren { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("siren", resourceCulture); } }
        internal static System.Drawing.Bitmap rf_smart { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("rf_smart", resourceCulture); } }
        internal static System.Drawing.Bitmap gps { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gps", resourceCulture); } }
        internal static System.Drawing.Bitmap read { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("read", resourceCulture); } }
        internal static System.Drawing.Bitmap picture_car_online { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("picture_car_online", resourceCulture); } }
        internal static System.Drawing.Bitmap Close_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Close_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap open { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("open", resourceCulture); } }
        internal static System.Drawing.Bitmap manual { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("manual", resourceCulture); } }
        internal static System.Drawing.Bitmap low_battery { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("low_battery", resourceCulture); } }
        internal static System.Drawing.Bitmap language { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("language", resourceCulture); } }
        internal static System.Drawing.Bitmap hrvatska_Flag_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("hrvatska_Flag_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap Estonia_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Estonia_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap books_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("books_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap print_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap Floppy_Small_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Floppy_Small_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap print { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print", resourceCulture); } }
        internal static System.Drawing.Bitmap help { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("help", resourceCulture); } }
        internal static System.Drawing.Bitmap exit { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("exit", resourceCulture); } }
        internal static System.Drawing.Bitmap download { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("download", resourceCulture); } }
        internal static System.Drawing.Bitmap default_n { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("default_n", resourceCulture); } }
        internal static System.Drawing.Bitmap Folder_Open_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Folder_Open_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap ACLR_online1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ACLR_online1", resourceCulture); } }
        internal static System.Drawing.Bitmap ACLR1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ACLR1", resourceCulture); } }
    }
}
