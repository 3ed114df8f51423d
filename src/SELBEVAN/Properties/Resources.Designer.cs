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
        internal static System.Drawing.Bitmap picture_car_online { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("picture_car_online", resourceCulture); } }
        internal static System.Drawing.Bitmap Close_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Close_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap serbia_Flag_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("serbia_Flag_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap hrvatska_Flag_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("hrvatska_Flag_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap Estonia_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Estonia_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap books_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("books_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap print_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap Floppy_Small_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Floppy_Small_icon", resourceCulture); } }
    }
}
