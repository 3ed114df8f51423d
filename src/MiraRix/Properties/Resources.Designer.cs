namespace MiraRix.Properties
{
    /// <summary>
    /// The program's strings (Properties/Resources.resx), one property each. Public, so XAML can
    /// read them with x:Static.
    /// </summary>
    public class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("MiraRix.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        public static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string start_test { get { return ResourceManager.GetString("start_test", resourceCulture); } }
        public static string stop_test { get { return ResourceManager.GetString("stop_test", resourceCulture); } }
    }
}
