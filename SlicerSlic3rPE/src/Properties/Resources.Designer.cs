namespace SlicerSlic3rPE.Properties
{
    /// <summary>The bitmaps of Resources.resx (blank placeholders).</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("SlicerSlic3rPE.Properties.Resources", typeof(Resources).Assembly));

        internal static System.Globalization.CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        internal static System.Drawing.Bitmap copy16 => (System.Drawing.Bitmap)ResourceManager.GetObject("copy16", resourceCulture);

        internal static System.Drawing.Bitmap copy24 => (System.Drawing.Bitmap)ResourceManager.GetObject("copy24", resourceCulture);

        internal static System.Drawing.Bitmap copy32 => (System.Drawing.Bitmap)ResourceManager.GetObject("copy32", resourceCulture);

        internal static System.Drawing.Bitmap generate16 => (System.Drawing.Bitmap)ResourceManager.GetObject("generate16", resourceCulture);

        internal static System.Drawing.Bitmap generate24 => (System.Drawing.Bitmap)ResourceManager.GetObject("generate24", resourceCulture);

        internal static System.Drawing.Bitmap generate32 => (System.Drawing.Bitmap)ResourceManager.GetObject("generate32", resourceCulture);

        internal static System.Drawing.Bitmap blank => (System.Drawing.Bitmap)ResourceManager.GetObject("blank", resourceCulture);
    }
}
