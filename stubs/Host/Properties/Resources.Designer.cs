namespace RepetierHost.Properties
{
    /// <summary>The bitmaps of Resources.resx (blank placeholders); public, since BrisaRoview uses them.</summary>
    public class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("RepetierHost.Properties.Resources", typeof(Resources).Assembly));

        internal static System.Globalization.CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        public static System.Drawing.Bitmap runjob16 => (System.Drawing.Bitmap)ResourceManager.GetObject("runjob16", resourceCulture);

        public static System.Drawing.Bitmap runjob24 => (System.Drawing.Bitmap)ResourceManager.GetObject("runjob24", resourceCulture);

        public static System.Drawing.Bitmap runjob32 => (System.Drawing.Bitmap)ResourceManager.GetObject("runjob32", resourceCulture);

        public static System.Drawing.Bitmap save16 => (System.Drawing.Bitmap)ResourceManager.GetObject("save16", resourceCulture);

        public static System.Drawing.Bitmap save24 => (System.Drawing.Bitmap)ResourceManager.GetObject("save24", resourceCulture);

        public static System.Drawing.Bitmap save32 => (System.Drawing.Bitmap)ResourceManager.GetObject("save32", resourceCulture);

        public static System.Drawing.Bitmap loadgcode16 => (System.Drawing.Bitmap)ResourceManager.GetObject("loadgcode16", resourceCulture);

        public static System.Drawing.Bitmap loadgcode24 => (System.Drawing.Bitmap)ResourceManager.GetObject("loadgcode24", resourceCulture);

        public static System.Drawing.Bitmap loadgcode32 => (System.Drawing.Bitmap)ResourceManager.GetObject("loadgcode32", resourceCulture);

        public static System.Drawing.Bitmap load16 => (System.Drawing.Bitmap)ResourceManager.GetObject("load16", resourceCulture);
    }
}
