namespace ZalreTixSatis.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null) resourceMan = new global::System.Resources.ResourceManager("ZalreTixSatis.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Giriş_BG
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Giriş_BG", resourceCulture); }
        }

        internal static System.Drawing.Bitmap logo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("logo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Firma
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Firma", resourceCulture); }
        }

        internal static System.Drawing.Bitmap PersonelDeğiştir
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PersonelDeğiştir", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Pos
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Pos", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Yedekleme
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Yedekleme", resourceCulture); }
        }

        internal static System.Drawing.Bitmap www
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("www", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Sipariş
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Sipariş", resourceCulture); }
        }
    }
}
